/*
 * Maps rows of the F_DOCENTETE table to F_DOCENTETE objects and back, as the table-specific half
 * of SageRepositoryV1<F_DOCENTETE>. GetTableName supplies the table name. GetObjectFromDataRow
 * turns one DataRow into a populated object while IsInitializing is held true. GetSqlParameter
 * turns one named property of an object into a typed SqlParameter. Both mapping methods cover the
 * same columns in the same order, pairing short with SmallInt, int with Int, decimal with Decimal,
 * DateTime with DateTime, Guid with UniqueIdentifier and string with VarChar or Char, and both
 * convert between SQL NULL and C# null.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Binds the generic SageRepositoryV1 base to F_DOCENTETE by overriding its three
    /// table-specific members. It declares no fields, so any state it works with lives in the base
    /// class or in the ISageContext handed to the constructor.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<F_DOCENTETE>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and does nothing else, so a new
        /// repository has no setup of its own beyond what SageRepositoryV1 does with the context.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {

        }
        /// <summary>
        /// Returns a constant, so every call on every instance names the same table. The column
        /// names used by GetObjectFromDataRow and GetSqlParameter assume this table's layout, so
        /// the string and those mappings have to change together.
        /// </summary>
        public override string GetTableName()
        {
            // A bare identifier, with no schema prefix and no brackets.
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds one F_DOCENTETE from one DataRow by reading each column by name. The row's table
        /// must contain every column named below, because the DataRow string indexer throws
        /// ArgumentException for an unknown name. Each non-null value must also already be boxed as
        /// exactly the CLR type it is cast to. A missing column or a differently typed value raises
        /// an exception, and the method returns no object.
        /// </summary>
        public override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is true
            // before any column property is set. Each column is tested against DBNull.Value first,
            // because both a string cast and a nullable unboxing of DBNull throw. Unboxing needs
            // an exact type match: a boxed Int16 fills a short? property, but an Int32 in DO_Type
            // would throw InvalidCastException. Example: DO_Type holding 6 gives item.DO_Type ==
            // 6, and DO_Ref holding DBNull gives item.DO_Ref == null.
            var item = new F_DOCENTETE()
            {
                IsInitializing = true,
                DO_Domaine = (dataRow["DO_Domaine"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Domaine"],
                DO_Type = (dataRow["DO_Type"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Type"],
                DO_Piece = (dataRow["DO_Piece"] != DBNull.Value) ? (string)dataRow["DO_Piece"] : null,
                DO_Date = (dataRow["DO_Date"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_Date"],
                DO_Ref = (dataRow["DO_Ref"] != DBNull.Value) ? (string)dataRow["DO_Ref"] : null,
                DO_Tiers = (dataRow["DO_Tiers"] != DBNull.Value) ? (string)dataRow["DO_Tiers"] : null,
                CO_No = (dataRow["CO_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["CO_No"],
                DO_Period = (dataRow["DO_Period"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Period"],
                DO_Devise = (dataRow["DO_Devise"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Devise"],
                DO_Cours = (dataRow["DO_Cours"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_Cours"],
                DE_No = (dataRow["DE_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["DE_No"],
                LI_No = (dataRow["LI_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["LI_No"],
                CT_NumPayeur = (dataRow["CT_NumPayeur"] != DBNull.Value) ? (string)dataRow["CT_NumPayeur"] : null,
                DO_Expedit = (dataRow["DO_Expedit"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Expedit"],
                DO_NbFacture = (dataRow["DO_NbFacture"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_NbFacture"],
                DO_BLFact = (dataRow["DO_BLFact"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_BLFact"],
                DO_TxEscompte = (dataRow["DO_TxEscompte"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_TxEscompte"],
                DO_Reliquat = (dataRow["DO_Reliquat"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Reliquat"],
                DO_Imprim = (dataRow["DO_Imprim"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Imprim"],
                CA_Num = (dataRow["CA_Num"] != DBNull.Value) ? (string)dataRow["CA_Num"] : null,
                DO_Coord01 = (dataRow["DO_Coord01"] != DBNull.Value) ? (string)dataRow["DO_Coord01"] : null,
                DO_Coord02 = (dataRow["DO_Coord02"] != DBNull.Value) ? (string)dataRow["DO_Coord02"] : null,
                DO_Coord03 = (dataRow["DO_Coord03"] != DBNull.Value) ? (string)dataRow["DO_Coord03"] : null,
                DO_Coord04 = (dataRow["DO_Coord04"] != DBNull.Value) ? (string)dataRow["DO_Coord04"] : null,
                DO_Souche = (dataRow["DO_Souche"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Souche"],
                DO_DateLivr = (dataRow["DO_DateLivr"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivr"],
                DO_Condition = (dataRow["DO_Condition"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Condition"],
                DO_Tarif = (dataRow["DO_Tarif"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Tarif"],
                DO_Colisage = (dataRow["DO_Colisage"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Colisage"],
                DO_TypeColis = (dataRow["DO_TypeColis"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeColis"],
                DO_Transaction = (dataRow["DO_Transaction"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Transaction"],
                DO_Langue = (dataRow["DO_Langue"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Langue"],
                DO_Ecart = (dataRow["DO_Ecart"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_Ecart"],
                DO_Regime = (dataRow["DO_Regime"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Regime"],
                N_CatCompta = (dataRow["N_CatCompta"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_CatCompta"],
                DO_Ventile = (dataRow["DO_Ventile"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Ventile"],
                AB_No = (dataRow["AB_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["AB_No"],
                DO_DebutAbo = (dataRow["DO_DebutAbo"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DebutAbo"],
                DO_FinAbo = (dataRow["DO_FinAbo"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_FinAbo"],
                DO_DebutPeriod = (dataRow["DO_DebutPeriod"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DebutPeriod"],
                DO_FinPeriod = (dataRow["DO_FinPeriod"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_FinPeriod"],
                CG_Num = (dataRow["CG_Num"] != DBNull.Value) ? (string)dataRow["CG_Num"] : null,
                DO_Statut = (dataRow["DO_Statut"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Statut"],
                DO_Heure = (dataRow["DO_Heure"] != DBNull.Value) ? (string)dataRow["DO_Heure"] : null,
                CA_No = (dataRow["CA_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["CA_No"],
                CO_NoCaissier = (dataRow["CO_NoCaissier"] == DBNull.Value) ? (int?)null : (int?)dataRow["CO_NoCaissier"],
                DO_Transfere = (dataRow["DO_Transfere"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Transfere"],
                DO_Cloture = (dataRow["DO_Cloture"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Cloture"],
                DO_NoWeb = (dataRow["DO_NoWeb"] != DBNull.Value) ? (string)dataRow["DO_NoWeb"] : null,
                DO_Attente = (dataRow["DO_Attente"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Attente"],
                DO_Provenance = (dataRow["DO_Provenance"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Provenance"],
                CA_NumIFRS = (dataRow["CA_NumIFRS"] != DBNull.Value) ? (string)dataRow["CA_NumIFRS"] : null,
                MR_No = (dataRow["MR_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["MR_No"],
                DO_TypeFrais = (dataRow["DO_TypeFrais"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeFrais"],
                DO_ValFrais = (dataRow["DO_ValFrais"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_ValFrais"],
                DO_TypeLigneFrais = (dataRow["DO_TypeLigneFrais"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeLigneFrais"],
                DO_TypeFranco = (dataRow["DO_TypeFranco"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeFranco"],
                DO_ValFranco = (dataRow["DO_ValFranco"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_ValFranco"],
                DO_TypeLigneFranco = (dataRow["DO_TypeLigneFranco"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeLigneFranco"],
                DO_Taxe1 = (dataRow["DO_Taxe1"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_Taxe1"],
                DO_TypeTaux1 = (dataRow["DO_TypeTaux1"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaux1"],
                DO_TypeTaxe1 = (dataRow["DO_TypeTaxe1"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaxe1"],
                DO_Taxe2 = (dataRow["DO_Taxe2"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_Taxe2"],
                DO_TypeTaux2 = (dataRow["DO_TypeTaux2"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaux2"],
                DO_TypeTaxe2 = (dataRow["DO_TypeTaxe2"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaxe2"],
                DO_Taxe3 = (dataRow["DO_Taxe3"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_Taxe3"],
                DO_TypeTaux3 = (dataRow["DO_TypeTaux3"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaux3"],
                DO_TypeTaxe3 = (dataRow["DO_TypeTaxe3"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaxe3"],
                DO_MajCpta = (dataRow["DO_MajCpta"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_MajCpta"],
                DO_Motif = (dataRow["DO_Motif"] != DBNull.Value) ? (string)dataRow["DO_Motif"] : null,
                CT_NumCentrale = (dataRow["CT_NumCentrale"] != DBNull.Value) ? (string)dataRow["CT_NumCentrale"] : null,
                DO_Contact = (dataRow["DO_Contact"] != DBNull.Value) ? (string)dataRow["DO_Contact"] : null,
                DO_FactureElec = (dataRow["DO_FactureElec"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_FactureElec"],
                DO_TypeTransac = (dataRow["DO_TypeTransac"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTransac"],
                DO_DateLivrRealisee = (dataRow["DO_DateLivrRealisee"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivrRealisee"],
                DO_DateExpedition = (dataRow["DO_DateExpedition"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DateExpedition"],
                DO_FactureFrs = (dataRow["DO_FactureFrs"] != DBNull.Value) ? (string)dataRow["DO_FactureFrs"] : null,
                DO_PieceOrig = (dataRow["DO_PieceOrig"] != DBNull.Value) ? (string)dataRow["DO_PieceOrig"] : null,
                DO_GUID = (dataRow["DO_GUID"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["DO_GUID"],
                DO_EStatut = (dataRow["DO_EStatut"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_EStatut"],
                DO_DemandeRegul = (dataRow["DO_DemandeRegul"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_DemandeRegul"],
                ET_No = (dataRow["ET_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["ET_No"],
                DO_Valide = (dataRow["DO_Valide"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Valide"],
                DO_Coffre = (dataRow["DO_Coffre"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Coffre"],
                DO_CodeTaxe1 = (dataRow["DO_CodeTaxe1"] != DBNull.Value) ? (string)dataRow["DO_CodeTaxe1"] : null,
                DO_CodeTaxe2 = (dataRow["DO_CodeTaxe2"] != DBNull.Value) ? (string)dataRow["DO_CodeTaxe2"] : null,
                DO_CodeTaxe3 = (dataRow["DO_CodeTaxe3"] != DBNull.Value) ? (string)dataRow["DO_CodeTaxe3"] : null,
                DO_TotalHT = (dataRow["DO_TotalHT"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_TotalHT"],
                DO_StatutBAP = (dataRow["DO_StatutBAP"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_StatutBAP"],
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                DO_Escompte = (dataRow["DO_Escompte"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Escompte"],
                DO_DocType = (dataRow["DO_DocType"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_DocType"],
                DO_TypeCalcul = (dataRow["DO_TypeCalcul"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeCalcul"],
                DO_FactureFile = (dataRow["DO_FactureFile"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["DO_FactureFile"],
                cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],
                DO_TotalHTNet = (dataRow["DO_TotalHTNet"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_TotalHTNet"],
                DO_TotalTTC = (dataRow["DO_TotalTTC"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_TotalTTC"],
                DO_NetAPayer = (dataRow["DO_NetAPayer"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_NetAPayer"],
                DO_MontantRegle = (dataRow["DO_MontantRegle"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["DO_MontantRegle"],
                DO_RefPaiement = (dataRow["DO_RefPaiement"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["DO_RefPaiement"],
                DO_AdressePaiement = (dataRow["DO_AdressePaiement"] != DBNull.Value) ? (string)dataRow["DO_AdressePaiement"] : null,
                DO_PaiementLigne = (dataRow["DO_PaiementLigne"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_PaiementLigne"],
                DO_MotifDevis = (dataRow["DO_MotifDevis"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_MotifDevis"]
                , 
            };
            // Cleared only after every property has been assigned, so the caller always receives
            // the object with the flag false. If an assignment above throws, the object is never
            // returned.
            item.IsInitializing = false;
            // Each call creates a new instance and caches nothing, so mapping the same row twice
            // yields two distinct objects.
            return item;
        }

        /// <summary>
        /// Builds a parameter for the one column of item that fieldName names. The result has the
        /// SqlDbType of that column and a Value taken from the matching property, with DBNull.Value
        /// standing in for null. A fieldName with no case returns null instead, so callers must
        /// test the result before adding it to a command. Only the named property is read, and item
        /// is never modified.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // A new instance on every call lets the results go into different commands, since a
            // SqlParameter can belong to only one SqlParameterCollection at a time. Direction,
            // Size, Precision and Scale are not set anywhere in this method and keep their
            // defaults.
            var objSqlParameter = new SqlParameter();
            // The name is '@' followed by whatever TextHelper.RemoveDiacritics returns for
            // fieldName. It is computed before the switch, so it is built even when fieldName has
            // no case and the method returns null. Any SQL text that uses this parameter has to
            // spell the placeholder the same way.
            objSqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // C# compares string case labels exactly and case-sensitively, so 'DO_Type' selects a
            // case while 'do_type' or 'DO_Type ' with a trailing space falls to default. The
            // labels are the property names, in the same order GetObjectFromDataRow reads them.
            switch (fieldName)
            {
                // DO_Domaine shows the shape every case follows: fix SqlDbType for the column
                // first, then copy the property into Value, turning null into DBNull.Value.
                case "DO_Domaine":
                    // SmallInt is a 16-bit type with the same range as short, -32,768 to 32,767,
                    // so any value a short? property can hold fits without narrowing.
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // The explicit null test matters because ADO.NET treats a parameter whose
                    // Value is C# null as not supplied, not as SQL NULL. DBNull.Value is what
                    // sends NULL.
                    if (item.DO_Domaine == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a non-null short? to the object-typed Value boxes the
                        // underlying short, not a Nullable wrapper, so the provider receives a
                        // plain Int16. For DO_Domaine = 2 the Value is a boxed 2.
                        objSqlParameter.Value = item.DO_Domaine;
                    }
                    // Break leaves the switch and reaches the shared return at the end of the
                    // method. Only the default arm returns early.
                    break;
                // Worked case: item.DO_Type = 6 gives SqlDbType.SmallInt and Value 6, while
                // item.DO_Type = null gives the same SqlDbType with Value DBNull.Value. The type
                // is set in both branches.
                case "DO_Type":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Type;
                    }
                    break;
                // String properties such as DO_Piece map to VarChar. Only null is replaced; any
                // other string goes out as held, with no trimming and no length check in this
                // method.
                case "DO_Piece":
                    // Size stays unset, so this method declares no length for the text parameter.
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Piece;
                    }
                    break;
                // DO_Date is the first of the DateTime properties, all mapped to
                // SqlDbType.DateTime. That SQL type covers a narrower range than System.DateTime,
                // so a non-null DateTime.MinValue is accepted here but rejected when the command
                // executes. Null is the way to send no value.
                case "DO_Date":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_Date == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // The value keeps its time-of-day part and its Kind; this method does no
                        // truncation and no time-zone conversion.
                        objSqlParameter.Value = item.DO_Date;
                    }
                    break;
                // DO_Ref takes the VarChar path; item.DO_Ref = null becomes DBNull.Value, and a
                // non-null string is copied into Value unchanged.
                case "DO_Ref":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Ref;
                    }
                    break;
                // DO_Tiers goes through the same VarChar path as other text; no length limit or
                // format check is applied here.
                case "DO_Tiers":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Tiers;
                    }
                    break;
                // CO_No is one of the int properties mapped to SqlDbType.Int, whose 32-bit range
                // equals that of int. The int-typed group is CO_No, DE_No, LI_No, AB_No, CA_No,
                // CO_NoCaissier, MR_No and ET_No.
                case "CO_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Example: item.CO_No = 12 produces SqlDbType.Int with a boxed Int32 12,
                        // while item.CO_No = null produces DBNull.Value with the type still Int.
                        objSqlParameter.Value = item.CO_No;
                    }
                    break;
                // DO_Period is a SmallInt case; the value is forwarded without any check against
                // other fields on item.
                case "DO_Period":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Period == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Period;
                    }
                    break;
                // DO_Devise is another short? property; the boxed Int16 is passed through as held.
                case "DO_Devise":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Devise == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Devise;
                    }
                    break;
                // DO_Cours is the first decimal property mapped to SqlDbType.Decimal. Precision
                // and Scale are not set here, and this method does no rounding, so item.DO_Cours =
                // 1.2345m goes out as Value 1.2345m.
                case "DO_Cours":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Cours == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Cours;
                    }
                    break;
                // DE_No follows CO_No's Int pattern. A null becomes DBNull.Value, not zero, so
                // absence and 0 stay distinct in the database.
                case "DE_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DE_No;
                    }
                    break;
                // LI_No is handled like DE_No. Each case reads only its own property, so a null
                // LI_No has no effect on a parameter built for DE_No from the same item.
                case "LI_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.LI_No;
                    }
                    break;
                // CT_NumPayeur, like DO_Tiers, is a string reference passed through untouched. Two
                // calls for it on the same item give two parameters with equal values.
                case "CT_NumPayeur":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CT_NumPayeur;
                    }
                    break;
                // DO_Expedit is a SmallInt case; only null is special, and every other short
                // value, zero included, is sent as is.
                case "DO_Expedit":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Expedit == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Expedit;
                    }
                    break;
                // Counters such as DO_NbFacture still travel as SmallInt. A negative short is sent
                // unchanged, since the type itself is the only range check.
                case "DO_NbFacture":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_NbFacture == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_NbFacture;
                    }
                    break;
                // DO_BLFact keeps the SmallInt shape. A value of 1 leaves as a boxed Int16 1, and
                // null leaves as DBNull.Value.
                case "DO_BLFact":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_BLFact == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_BLFact;
                    }
                    break;
                // DO_TxEscompte uses the same Decimal handling as DO_Cours and applies no scaling,
                // so 2.5m leaves as 2.5m.
                case "DO_TxEscompte":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TxEscompte == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TxEscompte;
                    }
                    break;
                // DO_Reliquat is mapped on its own; nothing here links it to any other property of
                // item.
                case "DO_Reliquat":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Reliquat == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Reliquat;
                    }
                    break;
                // DO_Imprim is forwarded as held; this method does not change it.
                case "DO_Imprim":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Imprim == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Imprim;
                    }
                    break;
                // CA_Num is matched by the whole literal. It and CA_NumIFRS further down are
                // separate cases, and neither label matches the other.
                case "CA_Num":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CA_Num;
                    }
                    break;
                // DO_Coord01 to DO_Coord04 are four separate cases with identical VarChar
                // handling. The label must match the property name exactly, so a name such as
                // 'DO_Coord1' reaches the default arm and yields null.
                case "DO_Coord01":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Coord01;
                    }
                    break;
                // Same handling as DO_Coord01, reading DO_Coord02 only.
                case "DO_Coord02":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Coord02;
                    }
                    break;
                // Same handling as DO_Coord01, reading DO_Coord03 only.
                case "DO_Coord03":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Coord03;
                    }
                    break;
                // Last of the four coordinate cases; it reads DO_Coord04 only.
                case "DO_Coord04":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Coord04;
                    }
                    break;
                // DO_Souche is a SmallInt case; any short value, including 0, goes out as a boxed
                // Int16.
                case "DO_Souche":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Souche == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Souche;
                    }
                    break;
                // DO_DateLivr repeats the DO_Date handling. Nothing here compares it with DO_Date,
                // and either may be null independently.
                case "DO_DateLivr":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivr == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DateLivr;
                    }
                    break;
                // DO_Condition, DO_Tarif, DO_Colisage and DO_TypeColis that follow are all short?
                // properties sent as SmallInt in the standard shape.
                case "DO_Condition":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Condition == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Condition;
                    }
                    break;
                case "DO_Tarif":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Tarif == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Tarif;
                    }
                    break;
                case "DO_Colisage":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Colisage == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Colisage;
                    }
                    break;
                // Example: item.DO_TypeColis = 3 gives Value 3 of type Int16, and null gives
                // DBNull.Value; SqlDbType is SmallInt either way.
                case "DO_TypeColis":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeColis == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeColis;
                    }
                    break;
                // DO_Transaction and DO_Langue both stay within the short range, so the SmallInt
                // mapping cannot overflow for them.
                case "DO_Transaction":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transaction == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Transaction;
                    }
                    break;
                case "DO_Langue":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Langue == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Langue;
                    }
                    break;
                // A zero decimal is not null, so item.DO_Ecart = 0m sends 0 while a null DO_Ecart
                // sends SQL NULL.
                case "DO_Ecart":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Ecart == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Ecart;
                    }
                    break;
                // DO_Regime is a SmallInt case, handled independently of every other case.
                case "DO_Regime":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Regime == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Regime;
                    }
                    break;
                // N_CatCompta is matched by its full label like the others; a fieldName without
                // the N_ part does not select this case.
                case "N_CatCompta":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.N_CatCompta;
                    }
                    break;
                // DO_Ventile keeps the SmallInt shape; the property is read once and copied.
                case "DO_Ventile":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Ventile == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Ventile;
                    }
                    break;
                // AB_No is an Int case. Any int fits SqlDbType.Int, so no narrowing or overflow
                // can happen when the value is boxed.
                case "AB_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.AB_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.AB_No;
                    }
                    break;
                // DO_DebutAbo, DO_FinAbo, DO_DebutPeriod and DO_FinPeriod are each mapped in
                // isolation. Nothing here compares DO_DebutAbo with DO_FinAbo or DO_DebutPeriod
                // with DO_FinPeriod.
                case "DO_DebutAbo":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DebutAbo == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DebutAbo;
                    }
                    break;
                // Same DateTime handling as DO_DebutAbo; a default DateTime value here would hit
                // the SQL range limit described at DO_Date.
                case "DO_FinAbo":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_FinAbo == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_FinAbo;
                    }
                    break;
                // DateTime case for DO_DebutPeriod; null becomes DBNull.Value and any other value
                // is boxed unchanged.
                case "DO_DebutPeriod":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DebutPeriod == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DebutPeriod;
                    }
                    break;
                // DateTime case for DO_FinPeriod, independent of DO_DebutPeriod.
                case "DO_FinPeriod":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_FinPeriod == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_FinPeriod;
                    }
                    break;
                // CG_Num takes the VarChar path; this method does no validation of its content.
                case "CG_Num":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CG_Num;
                    }
                    break;
                // DO_Statut is a SmallInt case, sent as the boxed short the property holds.
                case "DO_Statut":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Statut == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Statut;
                    }
                    break;
                // DO_Heure is one of two string properties, with cbCreateur, sent as
                // SqlDbType.Char instead of VarChar, even though GetObjectFromDataRow reads it as
                // a plain string. Char is fixed-length on the SQL side, so this type has to follow
                // the column's declared type if either one changes.
                case "DO_Heure":
                    objSqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Heure;
                    }
                    break;
                // CA_No is an Int case, matched separately from the string case CA_Num.
                case "CA_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CA_No;
                    }
                    break;
                // CO_NoCaissier is an Int case distinct from CO_No; the two labels are compared
                // whole, so neither selects the other.
                case "CO_NoCaissier":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoCaissier == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CO_NoCaissier;
                    }
                    break;
                // DO_Transfere and DO_Cloture are SmallInt cases in the standard shape.
                case "DO_Transfere":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transfere == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Transfere;
                    }
                    break;
                case "DO_Cloture":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Cloture == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Cloture;
                    }
                    break;
                // DO_NoWeb is a VarChar case; a non-null string is copied into Value as is.
                case "DO_NoWeb":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_NoWeb;
                    }
                    break;
                // DO_Attente and DO_Provenance are SmallInt cases, each read from its own property
                // only.
                case "DO_Attente":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Attente == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Attente;
                    }
                    break;
                case "DO_Provenance":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Provenance == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Provenance;
                    }
                    break;
                // Matching uses the whole literal, so CA_NumIFRS and CA_Num select different cases
                // even though one label starts with the other.
                case "CA_NumIFRS":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CA_NumIFRS;
                    }
                    break;
                // MR_No is the last Int case before the charges block; null maps to DBNull.Value.
                case "MR_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.MR_No;
                    }
                    break;
                // DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais, and the three Franco cases
                // after them, each pair two SmallInt fields with one Decimal field. Each field is
                // still requested and sent on its own.
                case "DO_TypeFrais":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFrais == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeFrais;
                    }
                    break;
                // DO_ValFrais is the Decimal member of its group; a value of 15.00m is sent as
                // 15.00m.
                case "DO_ValFrais":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFrais == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_ValFrais;
                    }
                    break;
                case "DO_TypeLigneFrais":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFrais == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeLigneFrais;
                    }
                    break;
                // DO_TypeFranco, DO_ValFranco and DO_TypeLigneFranco repeat the charges pattern
                // with the same SmallInt, Decimal, SmallInt types.
                case "DO_TypeFranco":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFranco == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeFranco;
                    }
                    break;
                case "DO_ValFranco":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFranco == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_ValFranco;
                    }
                    break;
                case "DO_TypeLigneFranco":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFranco == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeLigneFranco;
                    }
                    break;
                // The tax block repeats three times: DO_TaxeN is Decimal, while DO_TypeTauxN and
                // DO_TypeTaxeN are SmallInt, for N from 1 to 3. DO_CodeTaxe1 to DO_CodeTaxe3
                // further down are VarChar.
                case "DO_Taxe1":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe1 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Taxe1;
                    }
                    break;
                case "DO_TypeTaux1":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux1 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTaux1;
                    }
                    break;
                case "DO_TypeTaxe1":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe1 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTaxe1;
                    }
                    break;
                // Second tax triple; the types match the first one exactly.
                case "DO_Taxe2":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe2 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Taxe2;
                    }
                    break;
                case "DO_TypeTaux2":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux2 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTaux2;
                    }
                    break;
                case "DO_TypeTaxe2":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe2 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTaxe2;
                    }
                    break;
                // Third tax triple, with the same types as the first two.
                case "DO_Taxe3":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe3 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Taxe3;
                    }
                    break;
                case "DO_TypeTaux3":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux3 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTaux3;
                    }
                    break;
                case "DO_TypeTaxe3":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe3 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTaxe3;
                    }
                    break;
                // DO_MajCpta is a SmallInt case handled independently of the tax fields above.
                case "DO_MajCpta":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MajCpta == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_MajCpta;
                    }
                    break;
                // DO_Motif takes the VarChar path, with no trimming or length check applied here.
                case "DO_Motif":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Motif;
                    }
                    break;
                // CT_NumCentrale and DO_Contact are VarChar cases; only null is converted.
                case "CT_NumCentrale":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.CT_NumCentrale;
                    }
                    break;
                case "DO_Contact":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Contact;
                    }
                    break;
                // DO_FactureElec and DO_TypeTransac are SmallInt cases in the standard shape.
                case "DO_FactureElec":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_FactureElec == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_FactureElec;
                    }
                    break;
                case "DO_TypeTransac":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTransac == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeTransac;
                    }
                    break;
                // DO_DateLivrRealisee and DO_DateExpedition repeat the DateTime handling, subject
                // to the same SQL range limit described at DO_Date.
                case "DO_DateLivrRealisee":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivrRealisee == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DateLivrRealisee;
                    }
                    break;
                case "DO_DateExpedition":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateExpedition == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DateExpedition;
                    }
                    break;
                // DO_FactureFrs and DO_PieceOrig are VarChar cases; each reads only its own
                // property.
                case "DO_FactureFrs":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_FactureFrs;
                    }
                    break;
                case "DO_PieceOrig":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_PieceOrig;
                    }
                    break;
                // DO_GUID is the first of four Guid? properties, with DO_FactureFile,
                // cbCreationUser and DO_RefPaiement, mapped to SqlDbType.UniqueIdentifier. A
                // non-null value is sent as a boxed System.Guid, and only a null property becomes
                // DBNull.Value.
                case "DO_GUID":
                    objSqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_GUID == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_GUID;
                    }
                    break;
                // DO_EStatut, DO_DemandeRegul, DO_Valide and DO_Coffre nearby are SmallInt cases;
                // ET_No between them is Int.
                case "DO_EStatut":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_EStatut == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_EStatut;
                    }
                    break;
                case "DO_DemandeRegul":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DemandeRegul == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DemandeRegul;
                    }
                    break;
                // ET_No is the last Int case in the switch; item.ET_No = 4 yields a boxed Int32 4.
                case "ET_No":
                    objSqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.ET_No == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.ET_No;
                    }
                    break;
                case "DO_Valide":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Valide == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Valide;
                    }
                    break;
                case "DO_Coffre":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Coffre == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Coffre;
                    }
                    break;
                // DO_CodeTaxe1 to DO_CodeTaxe3 are VarChar cases. They are separate from the
                // Decimal DO_TaxeN cases and are looked up by their own labels.
                case "DO_CodeTaxe1":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_CodeTaxe1;
                    }
                    break;
                case "DO_CodeTaxe2":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_CodeTaxe2;
                    }
                    break;
                case "DO_CodeTaxe3":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_CodeTaxe3;
                    }
                    break;
                // DO_TotalHT, DO_TotalHTNet, DO_TotalTTC, DO_NetAPayer and DO_MontantRegle are
                // mapped independently. This method does not recompute or cross-check any of them;
                // it only forwards what item holds.
                case "DO_TotalHT":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHT == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TotalHT;
                    }
                    break;
                // DO_StatutBAP is a SmallInt case.
                case "DO_StatutBAP":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_StatutBAP == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_StatutBAP;
                    }
                    break;
                // cbCreateur is the second string property sent as SqlDbType.Char.
                // GetObjectFromDataRow reads it as a string like the VarChar ones, so only this
                // line carries the fixed-length type.
                case "cbCreateur":
                    objSqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.cbCreateur;
                    }
                    break;
                // cbModification is a DateTime case with the same range limit as DO_Date.
                case "cbModification":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.cbModification;
                    }
                    break;
                // DO_Escompte, DO_DocType and DO_TypeCalcul are SmallInt cases in the standard
                // shape.
                case "DO_Escompte":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Escompte == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_Escompte;
                    }
                    break;
                case "DO_DocType":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DocType == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_DocType;
                    }
                    break;
                case "DO_TypeCalcul":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeCalcul == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TypeCalcul;
                    }
                    break;
                // DO_FactureFile is a UniqueIdentifier case like DO_GUID.
                case "DO_FactureFile":
                    objSqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_FactureFile == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_FactureFile;
                    }
                    break;
                // cbCreation is a DateTime case, independent of cbModification.
                case "cbCreation":
                    objSqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.cbCreation;
                    }
                    break;
                // cbCreationUser is a UniqueIdentifier case; a null property becomes DBNull.Value.
                case "cbCreationUser":
                    objSqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.cbCreationUser;
                    }
                    break;
                // Decimal case for DO_TotalHTNet; 100.00m leaves as 100.00m, with no rounding
                // here.
                case "DO_TotalHTNet":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHTNet == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TotalHTNet;
                    }
                    break;
                // Example: item.DO_TotalTTC = 120.50m gives SqlDbType.Decimal with Value 120.50m,
                // and null gives DBNull.Value.
                case "DO_TotalTTC":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalTTC == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_TotalTTC;
                    }
                    break;
                case "DO_NetAPayer":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_NetAPayer == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_NetAPayer;
                    }
                    break;
                // DO_MontantRegle is a Decimal case with no comparison against DO_NetAPayer.
                case "DO_MontantRegle":
                    objSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_MontantRegle == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_MontantRegle;
                    }
                    break;
                // DO_RefPaiement is the fourth UniqueIdentifier case.
                case "DO_RefPaiement":
                    objSqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_RefPaiement == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_RefPaiement;
                    }
                    break;
                // DO_AdressePaiement is a VarChar case; its string is forwarded unchanged.
                case "DO_AdressePaiement":
                    objSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_AdressePaiement == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_AdressePaiement;
                    }
                    break;
                case "DO_PaiementLigne":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_PaiementLigne == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_PaiementLigne;
                    }
                    break;
                // DO_MotifDevis is the last labelled case, matching the last column read in
                // GetObjectFromDataRow.
                case "DO_MotifDevis":
                    objSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MotifDevis == null)
                    {
                        objSqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        objSqlParameter.Value = item.DO_MotifDevis;
                    }
                    break;
                // Any fieldName without a case ends here and returns null before item is read. An
                // unknown name with a null item therefore returns null instead of throwing, and
                // the parameter created above is discarded.
                default:
                    return null;
            }
            // Reached only through a case's break, so the returned parameter always has both its
            // SqlDbType and its Value assigned.
            return objSqlParameter;
        }
    }
}
