/*
 * Maps subscription lines and periods between domain objects and the F_ABOLIGNE and F_ABOPERIODE
 * rows, as part of AbonnementHelper. Insert mappings start from GetNewF_ABOLIGNE defaults and draw
 * a line number from GetNextAlLigne, which keeps a per-subscription counter under a lock. Update
 * mappings start from Clone of the stored row and overwrite only their own fields. The field
 * mappers take the destination row, the domain line and the old row: unchanged values are carried
 * over, and changed ones are validated through lookups that throw. Supplementary line text and
 * subscription periods are read and written through repositories built on Context.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.I7_70;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Sets gross and net weight on the destination row. When the quantity changes, a non-zero
        /// weight supplied on the line wins; otherwise the weight is scaled from the old unit
        /// weight. Example: old quantity 4, old gross weight 10, new quantity 6, PoidsBrut 0 gives
        /// 10 / 4 = 2.5 per unit, so 15. When the quantity is unchanged, both weights are copied
        /// even if zero.
        /// </summary>
        private void MapPoids(
            F_ABOLIGNE fAboLigneDest,
            AbonnementLigneArticle abonnementLigneArticle,
            F_ABOLIGNE fAboLigneOld)
        {
            // A null old quantity compares as different from any decimal, so it takes the
            // recalculation path.
            if (abonnementLigneArticle.Quantite != fAboLigneOld.AL_Qte)
            {
                var aboOldQte = fAboLigneOld.AL_Qte ?? default(decimal);

                if (abonnementLigneArticle.PoidsBrut != decimal.Zero)
                {
                    fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                }
                else if (aboOldQte != default(decimal))
                {
                    // Reached only when the old quantity is non-zero, so the division cannot be by
                    // zero. When both the new weight and the old quantity are zero, the
                    // destination weight is left as it was.
                    var poidsBrutUnitaire = (fAboLigneOld.AL_PoidsBrut ?? default(decimal)) / aboOldQte;
                    fAboLigneDest.AL_PoidsBrut = poidsBrutUnitaire * abonnementLigneArticle.Quantite;
                }

                if (abonnementLigneArticle.PoidsNet != decimal.Zero)
                {
                    fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
                }
                else if (aboOldQte != default(decimal))
                {
                    var poidsNetUnitaire = (fAboLigneOld.AL_PoidsNet ?? default(decimal)) / aboOldQte;
                    fAboLigneDest.AL_PoidsNet = poidsNetUnitaire * abonnementLigneArticle.Quantite;
                }
            }
            else
            {
                fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
            }
        }

        /// <summary>
        /// Only a changed collaborator id is looked up and checked against the line's subscription.
        /// An unknown or invalid one throws. When the id is unchanged, the destination keeps
        /// whatever CO_No it already holds.
        /// </summary>
        private void MapCollaborateur(
            F_ABOLIGNE fAboLigneDest,
            AbonnementLigne abonnementLigne,
            F_ABOLIGNE fAboLigneOld)
        {
            if (abonnementLigne.IdCollaborateur != fAboLigneOld.CO_No)
            {
                var collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigne.IdCollaborateur);
                var abonnement = GetAbonnementById(abonnementLigne.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);

                fAboLigneDest.CO_No = collaborateur.Id;
            }
        }

        /// <summary>
        /// The depot always comes from the old row and ignores the new line. A null or zero depot
        /// falls back to the main depot.
        /// </summary>
        private void MapDepot(F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            fAboLigneDest.DE_No = fAboLigneOld.DE_No;
            if ((fAboLigneDest.DE_No ?? default(int)) == default(int))
            {
                fAboLigneDest.DE_No = GetIdDepotPrincipal();
            }
        }

        /// <summary>
        /// An unchanged section, null included, is copied without validation. A different one must
        /// pass CheckSectionAnalytique before it is written.
        /// </summary>
        private void MapSectionAnalytique(
            F_ABOLIGNE fAboLigneDest,
            AbonnementLigne abonnementLigne,
            F_ABOLIGNE fAboLigneOld)
        {
            string sectionAnalytiqueToInsert = null;

            if (abonnementLigne.SectionAnalytique == fAboLigneOld.CA_Num)
            {
                sectionAnalytiqueToInsert = fAboLigneOld.CA_Num;
            }
            else
            {
                CheckSectionAnalytique(abonnementLigne.SectionAnalytique);
                sectionAnalytiqueToInsert = abonnementLigne.SectionAnalytique;
            }
            fAboLigneDest.CA_Num = sectionAnalytiqueToInsert;
        }

        /// <summary>
        /// Computes the unit cost price from the subscription's tier type. For Client and
        /// Fournisseur, a non-zero price on the line is used as given. For a supplier with a zero
        /// price, it is derived from AL_MontantHT already on the row, the quantity and the
        /// article's three fixed fees, so the amount must be set on fAboLigne before this call. A
        /// client with zero stays zero, Interne uses the article's net unit price, and any other
        /// type gives zero.
        /// </summary>
        private void CalculAndMapPrixRevientUnitaire(
            AbonnementLigneArticle abonnementLigneArticle,
            F_ABOLIGNE fAboLigne
            )
        {
            var abonnementTypeTier = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement).AbonnementTypeTiers;

            decimal prt = default(decimal);

            switch (abonnementTypeTier)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Fournisseur:
                    if (abonnementLigneArticle.PrixRevientUnitaire != decimal.Zero)
                    {
                        prt = abonnementLigneArticle.PrixRevientUnitaire;
                    }
                    else if (abonnementTypeTier == AbonnementTypeTiers.Fournisseur)
                    {
                        var articleExt = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                        prt = MontantHelper.CalculPrixUnitaireAvecFraisArticle(fAboLigne.AL_MontantHT ?? default(decimal),
                            abonnementLigneArticle.Quantite,
                            new List<FraisFixe>()
                            {
                        articleExt.FraisFixe1,
                        articleExt.FraisFixe2,
                        articleExt.FraisFixe3,
                            });
                    }
                    break;

                case AbonnementTypeTiers.Interne:
                    prt = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).PrixUnitaireNet;
                    break;

                default:
                    break;
            }

            // Rounds away from zero to the configured price decimals, e.g. with 2 decimals 1.235
            // becomes 1.24.
            fAboLigne.AL_PrixRU = decimal.Round(prt, ArrondiHelper.Arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Resolves up to three tax codes: an empty code yields a null tax, and an unknown code
        /// throws. The domain used for each tax comes from the subscription's tier type. Each
        /// ApplyTaxe call receives setters for one numbered slot, so code, rate, tax type and rate
        /// type land in matching columns.
        /// </summary>
        private void MapTaxes(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            ThrowArgumentNullExceptionIfNull(aboLigneArticle, nameof(aboLigneArticle));
            ThrowArgumentNullExceptionIfNull(fAboLigne, nameof(fAboLigne));

            var taxe1 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe1);
            var taxe2 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe2);
            var taxe3 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe3);
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            CodeTaxeHelper.ApplyTaxe(taxe1, domaine,
                s => fAboLigne.AL_CodeTaxe1 = s,
                d => fAboLigne.AL_Taxe1 = d,
                s => fAboLigne.AL_TypeTaxe1 = s,
                s => fAboLigne.AL_TypeTaux1 = s);

            CodeTaxeHelper.ApplyTaxe(taxe2, domaine,
                s => fAboLigne.AL_CodeTaxe2 = s,
                d => fAboLigne.AL_Taxe2 = d,
                s => fAboLigne.AL_TypeTaxe2 = s,
                s => fAboLigne.AL_TypeTaux2 = s);

            CodeTaxeHelper.ApplyTaxe(taxe3, domaine,
                s => fAboLigne.AL_CodeTaxe3 = s,
                d => fAboLigne.AL_Taxe3 = d,
                s => fAboLigne.AL_TypeTaxe3 = s,
                s => fAboLigne.AL_TypeTaux3 = s);
        }

        /// <summary>
        /// Copies the three discount type and value pairs, storing each enum type as its short
        /// value.
        /// </summary>
        private void MapRemises(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            fAboLigne.AL_Remise01REM_Type = (short)aboLigneArticle.RemiseType1;
            fAboLigne.AL_Remise01REM_Valeur = aboLigneArticle.RemiseValeur1;
            fAboLigne.AL_Remise02REM_Type = (short)aboLigneArticle.RemiseType2;
            fAboLigne.AL_Remise02REM_Valeur = aboLigneArticle.RemiseValeur2;
            fAboLigne.AL_Remise03REM_Type = (short)aboLigneArticle.RemiseType3;
            fAboLigne.AL_Remise03REM_Valeur = aboLigneArticle.RemiseValeur3;
        }

        /// <summary>
        /// Hands out the next AL_LIGNE for a subscription in steps of 1000. The first call for an
        /// id reads MAX(AL_LIGNE) from the table, and an empty table or a NULL result starts from
        /// 0. Example: a stored maximum of 3000 gives 4000, and the next call gives 5000 from the
        /// cache without querying. Later calls rely only on the cached value, not on the table.
        /// </summary>
        private int GetNextAlLigne(int idAbonnement)
        {
            // The lookup, the increment and the store form one critical section, so callers that
            // share Locker never receive the same number.
            lock (Locker)
            {
                int lastNumLigneByAbonnement;
                if (!LastNumLigneByAbonnementDico.TryGetValue(idAbonnement, out lastNumLigneByAbonnement))
                {
                    var repository = new GenericRepository(Context);
                    // Only the schema prefix is interpolated, while the subscription id goes in as
                    // a SQL parameter.
                    var sql = $@"
                SELECT
                    MAX(AL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {Context.SchemaPrefix}F_ABOLIGNE
                WHERE
                    AB_No = @AbNo
                ";
                    var sqlParams = new List<SqlParameter>()
                    {
                new SqlParameter("@AbNo", idAbonnement),
                    };
                    var dataTableNumPl = repository.GetData(sql, sqlParams);
                    if (dataTableNumPl != null && dataTableNumPl.Rows.Count > 0 && dataTableNumPl.Rows[0][0] != DBNull.Value)
                    {
                        lastNumLigneByAbonnement = Convert.ToInt32(dataTableNumPl.Rows[0][0]);
                    }
                    // The value cached here is the table maximum or 0, and the increment below is
                    // applied to it before it is returned.
                    LastNumLigneByAbonnementDico.Add(idAbonnement, lastNumLigneByAbonnement);
                }

                lastNumLigneByAbonnement += 1000;
                LastNumLigneByAbonnementDico[idAbonnement] = lastNumLigneByAbonnement;

                return lastNumLigneByAbonnement;
            }
        }

        /// <summary>
        /// Builds a new text-only line from defaults, setting the subscription, designation, a
        /// fresh line number and the renewal mode.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTexte aboLigneTexte)
        {
            var fAboLigne = GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneTexte.IdAbonnement;
            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneTexte.IdAbonnement);
            fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return fAboLigne;
        }

        /// <summary>
        /// Text line update: the clone keeps every stored column, and only the designation and
        /// renewal mode are replaced.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTexte aboLigneTexte, F_ABOLIGNE oldFAboLigne)
        {
            var fAboLigne = Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return fAboLigne;
        }

        /// <summary>
        /// Builds a new total line from defaults with a fresh line number. A null reference is
        /// stored as an empty string.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTotal aboLigneTotal)
        {
            var fAboLigne = GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneTotal.IdAbonnement;
            fAboLigne.AL_Design = aboLigneTotal.Designation;
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneTotal.IdAbonnement);
            fAboLigne.AL_Qte = aboLigneTotal.Quantite;
            fAboLigne.cbCreateur = aboLigneTotal.Createur;
            fAboLigne.AL_MontantHT = aboLigneTotal.MontantHT;
            fAboLigne.AL_MontantTTC = aboLigneTotal.MontantTTC;
            fAboLigne.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            fAboLigne.AL_PoidsNet = aboLigneTotal.PoidsNet;
            fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return fAboLigne;
        }

        /// <summary>
        /// Total line update: the clone keeps the stored columns, including line number and
        /// creator, and the amount, quantity, weight and reference fields are replaced.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTotal aboLigneTotal, F_ABOLIGNE oldFAboLigne)
        {
            var fAboLigne = Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTotal.Designation;
            fAboLigne.AL_Qte = aboLigneTotal.Quantite;
            fAboLigne.AL_MontantHT = aboLigneTotal.MontantHT;
            fAboLigne.AL_MontantTTC = aboLigneTotal.MontantTTC;
            fAboLigne.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            fAboLigne.AL_PoidsNet = aboLigneTotal.PoidsNet;
            fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return fAboLigne;
        }

        /// <summary>
        /// Returns the weighted average cost for the line, rounded to the price decimals. The
        /// article lookup runs before the switch, so a missing article throws even for a supplier.
        /// Fournisseur returns zero without rounding, Client and Interne share the same
        /// calculation, and other tier types give zero.
        /// </summary>
        private decimal CalculCMUP(AbonnementLigneArticle aboLigneArticle)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

            var cmup = default(decimal);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    return decimal.Zero;

                case AbonnementTypeTiers.Client:
                    cmup = GetCMUPCalcule(article, aboLigneArticle.IdDepot, aboLigneArticle.IdGamme1,
                        aboLigneArticle.IdGamme2);
                    break;

                case AbonnementTypeTiers.Interne:
                    cmup = GetCMUPCalcule(article, aboLigneArticle.IdDepot, aboLigneArticle.IdGamme1,
                        aboLigneArticle.IdGamme2);
                    break;
            }

            var nbDecimales = GetNbDecimalArrondis();

            // decimal.Round without a mode rounds half to even, e.g. with 2 decimals 1.225 becomes
            // 1.22, unlike the away-from-zero rounding of the cost price.
            return decimal.Round(cmup, nbDecimales);
        }

        /// <summary>
        /// Stores supplementary text and returns its DT_No. A null or empty text stores nothing and
        /// returns 0, which callers treat as "no text".
        /// </summary>
        private int InsertTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return default(int);
            }

            var repositoryFDocLigneText = new F_DOCLIGNETEXTRepository(Context);
            var fDocLigneText = new F_DOCLIGNETEXT()
            {
                DT_No = default(int),
                DT_Text = texteSupplementaire,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                cbCreationUser = guidCreateur
            };

            repositoryFDocLigneText.Insert(fDocLigneText);

            // Re-reads the row by the cbMarq left on the object by Insert, to get the DT_No the
            // database assigned.
            fDocLigneText = repositoryFDocLigneText
                .GetByWhere("cbmarq = @cbMarq",
                    new List<SqlParameter>() { new SqlParameter("@cbMarq", fDocLigneText.cbMarq) })
                .FirstOrDefault();

            return fDocLigneText.DT_No ?? default(int);
        }
        /// <summary>
        /// Id 0 means the line has no text row, so nothing is updated. An id with no matching row
        /// is ignored, and an empty text is still written to an existing row.
        /// </summary>
        private void UpdateTextSupplementaire(string texteSupplementaire, int id)
        {
            if (id == default(int)) return;

            var repositoryFDocLigneText = new F_DOCLIGNETEXTRepository(Context);
            var fDocLigneText = repositoryFDocLigneText
                .GetByWhere("DT_No = @DT_No", new List<SqlParameter>() { new SqlParameter("@DT_No", id) })
                .FirstOrDefault();

            if (fDocLigneText != null)
            {
                fDocLigneText.DT_Text = texteSupplementaire;
                repositoryFDocLigneText.Update(fDocLigneText);
            }
        }

        /// <summary>
        /// Thin pass-through to CMUPHelper. ignoreGamme defaults to false, so the range ids are
        /// taken into account unless asked otherwise.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2,
            bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// Looks up the article only to pass its type along, and throws if the reference is
        /// unknown.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(refArticle);
            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private int GetNbDecimalArrondis()
        {
            return ArrondiHelper.Arrondis.NombreDecimalesPrix;
        }

        /// <summary>
        /// Default row used by both inserts and Clone: empty strings, zero numbers, MinDateValue
        /// dates, null tax codes and article references, creator "W100", and a creation stamp of
        /// now without milliseconds.
        /// </summary>
        private F_ABOLIGNE GetNewF_ABOLIGNE()
        {
            return new F_ABOLIGNE()
            {
                AB_No = 0,
                AC_RefClient = string.Empty,
                AF_RefFourniss = string.Empty,
                AG_No1 = 0,
                AG_No2 = 0,
                AL_CMUP = decimal.Zero,
                AL_CodeTaxe1 = null,
                AL_CodeTaxe2 = null,
                AL_CodeTaxe3 = null,
                AL_Debut = MinDateValue,
                AL_Design = string.Empty,
                AL_Escompte = (short)0,
                AL_FactPoids = (short)0,
                AL_Fin = MinDateValue,
                AL_GestAnnee = (short)0,
                AL_Ligne = 0,
                AL_MontantHT = decimal.Zero,
                AL_MontantTTC = decimal.Zero,
                AL_No = 0,
                AL_Period = (short)0,
                AL_PoidsBrut = decimal.Zero,
                AL_PoidsNet = decimal.Zero,
                AL_PrixRU = decimal.Zero,
                AL_PrixUnitaire = decimal.Zero,
                AL_Prorata = (short)0,
                AL_PUDevise = decimal.Zero,
                AL_PUTTC = decimal.Zero,
                AL_Qte = decimal.Zero,
                AL_QteRessource = 0,
                AL_Reconduction = (short)0,
                AL_Ref = string.Empty,
                AL_Remise01REM_Type = (short)0,
                AL_Remise01REM_Valeur = decimal.Zero,
                AL_Remise02REM_Type = (short)0,
                AL_Remise02REM_Valeur = decimal.Zero,
                AL_Remise03REM_Type = (short)0,
                AL_Remise03REM_Valeur = decimal.Zero,
                AL_Taxe1 = decimal.Zero,
                AL_Taxe2 = decimal.Zero,
                AL_Taxe3 = decimal.Zero,
                AL_TRemExep = (short)0,
                AL_TRemPied = (short)0,
                AL_TTC = (short)0,
                AL_TypeTaux1 = (short)0,
                AL_TypeTaux2 = (short)0,
                AL_TypeTaux3 = (short)0,
                AL_TypeTaxe1 = (short)0,
                AL_TypeTaxe2 = (short)0,
                AL_TypeTaxe3 = (short)0,
                AL_Valorise = (short)0,
                AR_Ref = null,
                AR_RefCompose = null,
                CA_Num = string.Empty,
                CO_No = 0,
                DE_No = 0,
                DT_No = 0,
                EU_Enumere = string.Empty,
                EU_Qte = decimal.Zero,
                RP_Code = null,
                cbCreateur = "W100",
                AL_NoSousTotal = 0,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                AL_RefExterne = string.Empty,
            };
        }

        /// <summary>
        /// Copies every public readable and writable instance property by reflection, so columns
        /// added to F_ABOLIGNE are carried over without changes here. Values are assigned as they
        /// are, not copied deeply. A null source throws before anything is built.
        /// </summary>
        private F_ABOLIGNE Clone(F_ABOLIGNE source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var fDocLigne = GetNewF_ABOLIGNE();

            var allProperties =
                typeof(F_ABOLIGNE).GetProperties(System.Reflection.BindingFlags.Public |
                                                 System.Reflection.BindingFlags.Instance);
            var writableProperties = allProperties.Where(o => o.CanRead && o.CanWrite);
            foreach (var propertyInfo in writableProperties)
            {
                var value = propertyInfo.GetValue(source);
                propertyInfo.SetValue(fDocLigne, value);
            }

            // The copy above goes through the setters, so the change tracking is cleared and the
            // clone starts with no updated fields recorded.
            fDocLigne.ClearUpdatedFields();

            return fDocLigne;
        }

        /// <summary>
        /// Lists periods, optionally filtered, ordered and paged. When the mapped criteria are
        /// null, every row is read through GetAll, otherwise through GetByCriteria. The page
        /// arguments are passed through unchanged, and each row is mapped to the domain type.
        /// </summary>
        internal IList<AbonnementPeriode> GetAbonnementPeriodeList(Criteria criteria = null,
            List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var result = new List<AbonnementPeriode>();

            var repository = GetNewF_ABOPERIODERepository();
            var criteriaParam = Mapper.MapCritereParam(criteria, EntityType.AbonnementPeriode);
            var ordersParam = Mapper.MapOrderParam(orders, EntityType.AbonnementPeriode);

            if (criteriaParam is null)
            {
                var fAboPeriodes = repository.GetAll(ordersParam, pageNumber, rowsPerPage);
                fAboPeriodes.ForEach(o => result.Add(Map(o)));
            }
            else
            {
                var fAboPeriodes = repository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage);
                fAboPeriodes.ForEach(o => result.Add(Map(o)));
            }

            return result;
        }

        /// <summary>
        /// Row-to-domain mapping: null dates become MinDateValue, a null state becomes 0, a null
        /// modification date becomes DefaultCbModificationDateValue, and the creating user's id is
        /// resolved to a name.
        /// </summary>
        private AbonnementPeriode Map(F_ABOPERIODE fAboPeriode)
        {
            var dm = new AbonnementPeriode();

            dm.AbonnementEtatPeriodicite = (AbonnementEtatPeriodicite)(fAboPeriode.PE_Etat ?? default(short));
            dm.Createur = fAboPeriode.cbCreateur;
            dm.DateDebut = fAboPeriode.PE_Debut ?? MinDateValue;
            dm.DateFin = fAboPeriode.PE_Fin ?? MinDateValue;
            dm.DateGeneration = fAboPeriode.PE_Generation ?? MinDateValue;
            dm.DateLivraison = fAboPeriode.PE_Livraison ?? MinDateValue;
            dm.DateModification = fAboPeriode.cbModification ?? DefaultCbModificationDateValue;
            dm.IdAbonnement = fAboPeriode.AB_No;
            dm.DateCreation = fAboPeriode.cbCreation ?? MinDateValue;
            dm.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboPeriode.cbCreationUser);

            return dm;
        }

        /// <summary>
        /// Domain-to-row mapping. The modification stamp is always now without milliseconds, and
        /// the creation date is taken from the domain object.
        /// </summary>
        private F_ABOPERIODE Map(AbonnementPeriode abonnementPeriode)
        {
            var fAboPeriode = GetNewF_ABOPERIODE();
            fAboPeriode.PE_Etat = (short)abonnementPeriode.AbonnementEtatPeriodicite;
            fAboPeriode.cbCreateur = abonnementPeriode.Createur;
            fAboPeriode.PE_Debut = abonnementPeriode.DateDebut;
            fAboPeriode.PE_Fin = abonnementPeriode.DateFin;
            fAboPeriode.PE_Generation = abonnementPeriode.DateGeneration;
            fAboPeriode.PE_Livraison = abonnementPeriode.DateLivraison;
            fAboPeriode.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            fAboPeriode.AB_No = abonnementPeriode.IdAbonnement;
            // Overwrites the creator set above, so every period row built here carries "W100".
            fAboPeriode.cbCreateur = "W100";
            fAboPeriode.cbCreation = abonnementPeriode.DateCreation;
            return fAboPeriode;
        }
    }
}
