/*
 * Converts subscription lines and periods between the business objects and the F_ABOLIGNE and
 * F_ABOPERIODE database rows, as part of the AbonnementHelper partial class. The MapX methods each
 * fill one group of columns on a destination line. Most compare the incoming values with the
 * previously stored row, and validate or recompute only what changed. New rows start from
 * GetNewF_ABOLIGNE defaults and get a line number from GetNextAlLigne. Updates start from Clone of
 * the stored row and then overwrite the changed fields. Line numbers are cached per subscription
 * in LastNumLigneByAbonnementDico, guarded by Locker. Extra line text lives in its own
 * F_DOCLIGNETEXT row, referenced by its DT_No.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using SageFramework2.BL.I7_70;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Private

        /// <summary>
        /// Sets the gross and net weights of the destination line from the incoming article line.
        /// When the quantity is unchanged, both weights are copied as given, zero included.
        /// </summary>
        private void MapPoids(F_ABOLIGNE fAboLigneDest, AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneOld)
        {
            // When the quantity changed, a non-zero weight supplied by the caller wins. Otherwise
            // the old per-unit weight is rescaled to the new quantity. Example: old quantity 4
            // with old gross weight 10 gives 2.5 per unit, so a new quantity of 6 gives 15.
            if (abonnementLigneArticle.Quantite != fAboLigneOld.AL_Qte)
            {
                // A null stored quantity counts as zero, which turns off the rescaling below.
                var old_AL_Qte = fAboLigneOld.AL_Qte.GetValueOrDefault();

                if (abonnementLigneArticle.PoidsBrut != decimal.Zero)
                {
                    fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                }
                else
                {
                    // If the old quantity is zero and no weight was supplied, nothing is assigned.
                    // The destination keeps whatever weight it already held, which avoids dividing
                    // by zero.
                    if (old_AL_Qte != decimal.Zero)
                    {
                        var unitPoidsBrut = fAboLigneOld.AL_PoidsBrut.GetValueOrDefault() / old_AL_Qte;
                        fAboLigneDest.AL_PoidsBrut = unitPoidsBrut * abonnementLigneArticle.Quantite;
                    }
                }

                if (abonnementLigneArticle.PoidsNet != decimal.Zero)
                {
                    fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
                }
                else
                {
                    if (old_AL_Qte != decimal.Zero)
                    {
                        var unitPoidsNet = fAboLigneOld.AL_PoidsNet.GetValueOrDefault() / old_AL_Qte;
                        fAboLigneDest.AL_PoidsNet = unitPoidsNet * abonnementLigneArticle.Quantite;
                    }
                }
            }
            else
            {
                fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
            }
        }

        /// <summary>
        /// Only a changed collaborator is looked up and checked against the subscription. If it is
        /// unchanged, the destination keeps its current CO_No, so the caller's row must already
        /// carry it (for example, a clone).
        /// </summary>
        private void MapCollaborateur(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne, F_ABOLIGNE fAboLigneOld)
        {
            if (abonnementLigne.IdCollaborateur != fAboLigneOld.CO_No)
            {
                // Both lookups throw when the collaborator or subscription is missing. The check
                // then throws if the pair is invalid, so CO_No is only assigned once all three
                // steps succeed.
                var collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigne.IdCollaborateur);
                var abonnement = GetAbonnementById(abonnementLigne.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);

                fAboLigneDest.CO_No = collaborateur.Id;
            }
        }

        /// <summary>
        /// Keeps the depot stored on the old row. When that value is null or 0, it falls back to
        /// the main depot.
        /// </summary>
        private void MapDepot(F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            fAboLigneDest.DE_No = fAboLigneOld.DE_No;

            if (fAboLigneDest.DE_No.GetValueOrDefault() == 0)
            {
                fAboLigneDest.DE_No = GetIdDepotPrincipal();
            }
        }

        /// <summary>
        /// The analytic section is validated only when it differs from the stored CA_Num. An
        /// unchanged value is reused without calling CheckSectionAnalytique.
        /// </summary>
        private void MapSectionAnalytique(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne, F_ABOLIGNE fAboLigneOld)
        {
            string sectionAnalytique = null;

            if (abonnementLigne.SectionAnalytique == fAboLigneOld.CA_Num)
            {
                sectionAnalytique = fAboLigneOld.CA_Num;
            }
            else
            {
                CheckSectionAnalytique(abonnementLigne.SectionAnalytique);

                sectionAnalytique = abonnementLigne.SectionAnalytique;
            }

            fAboLigneDest.CA_Num = sectionAnalytique;
        }

        /// <summary>
        /// Computes the unit cost price for the line from the subscription's third-party type and
        /// writes it, rounded, to AL_PrixRU.
        /// </summary>
        private void CalculAndMapPrixRevientUnitaire(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne)
        {
            var abonnementTypeTiers = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement).AbonnementTypeTiers;

            var prix = decimal.Zero;

            // Any tiers type not listed below leaves the price at zero.
            switch (abonnementTypeTiers)
            {
                case AbonnementTypeTiers.Interne:
                    {
                        // Internal subscriptions always take the article's net unit price and
                        // ignore any price supplied on the line.
                        prix = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).PrixUnitaireNet;
                    }
                    break;

                // For supplier subscriptions, a non-zero supplied price is used as is. Otherwise
                // the price is derived from the line's AL_MontantHT and quantity plus the
                // article's three fixed fees. For that reason, AL_MontantHT must already be set on
                // fAboLigne before this method runs.
                case AbonnementTypeTiers.Fournisseur:
                    {
                        if (abonnementLigneArticle.PrixRevientUnitaire != decimal.Zero)
                        {
                            prix = abonnementLigneArticle.PrixRevientUnitaire;
                        }
                        else
                        {
                            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

                            var frais = new List<FraisFixe>
                            {
                                article.FraisFixe1,
                                article.FraisFixe2,
                                article.FraisFixe3
                            };

                            prix = MontantHelper.CalculPrixUnitaireAvecFraisArticle(fAboLigne.AL_MontantHT.GetValueOrDefault(), abonnementLigneArticle.Quantite, frais);
                        }
                    }
                    break;

                // Client subscriptions use the supplied price when it is non-zero and otherwise
                // leave zero.
                case AbonnementTypeTiers.Client:
                    {
                        if (abonnementLigneArticle.PrixRevientUnitaire != decimal.Zero)
                        {
                            prix = abonnementLigneArticle.PrixRevientUnitaire;
                        }
                    }
                    break;
            }
            
            // Midpoints are rounded away from zero. With two price decimals, 2.345 becomes 2.35
            // instead of 2.34.
            fAboLigne.AL_PrixRU = decimal.Round(prix, (int)ArrondiHelper.Arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Resolves up to three tax codes and writes each one's code, rate, tax type and rate type
        /// into the matching AL_ fields. The values depend on the domain derived from the
        /// subscription's tiers type.
        /// </summary>
        private void MapTaxes(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            ThrowArgumentNullExceptionIfNull(aboLigneArticle, nameof(aboLigneArticle));
            ThrowArgumentNullExceptionIfNull(fAboLigne, nameof(fAboLigne));

            // Going by its name, this lookup yields null for an empty code and throws for an
            // unknown one. Any failure happens before a single field of fAboLigne is written.
            var taxe1 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe1);
            var taxe2 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe2);
            var taxe3 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe3);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

            var codeDomaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            // ApplyTaxe receives setter lambdas instead of the row, so the same helper serves all
            // three tax slots. Each call only touches its own slot's four fields.
            CodeTaxeHelper.ApplyTaxe(taxe1,
                codeDomaine,
                s => fAboLigne.AL_CodeTaxe1 = s,
                d => fAboLigne.AL_Taxe1 = d,
                s => fAboLigne.AL_TypeTaxe1 = s,
                s => fAboLigne.AL_TypeTaux1 = s
            );

            CodeTaxeHelper.ApplyTaxe(taxe2,
                codeDomaine,
                s => fAboLigne.AL_CodeTaxe2 = s,
                d => fAboLigne.AL_Taxe2 = d,
                s => fAboLigne.AL_TypeTaxe2 = s,
                s => fAboLigne.AL_TypeTaux2 = s
            );

            CodeTaxeHelper.ApplyTaxe(taxe3,
                codeDomaine,
                s => fAboLigne.AL_CodeTaxe3 = s,
                d => fAboLigne.AL_Taxe3 = d,
                s => fAboLigne.AL_TypeTaxe3 = s,
                s => fAboLigne.AL_TypeTaux3 = s
            );
        }

        /// <summary>
        /// Copies the three discounts as-is, storing each enum type as its short value. No
        /// validation or recomputation happens here.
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
        /// Returns the next AL_Ligne for a subscription. Numbers step by 1000 from the highest one
        /// seen, and the lock serializes callers so each gets a distinct number.
        /// </summary>
        private int GetNextAlLigne(int idAbonnement)
        {
            lock (Locker)
            {
                // On the first request for a subscription, the current maximum is read from the
                // database. Later requests use only the cached value.
                if (!LastNumLigneByAbonnementDico.TryGetValue(idAbonnement, out int lastNumLigne))
                {
                    IGenericRepositoryV1 repository = new GenericRepository(Context);

                    var sqlParamsQuery = $@"
                SELECT
                    MAX(AL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {Context.SchemaPrefix}F_ABOLIGNE
                WHERE
                    AB_No = @AbNo
                ";

                    var sqlParams = new List<SqlParameter>
                    {
                        new SqlParameter("@AbNo", idAbonnement)
                    };

                    var table = repository.GetData(sqlParamsQuery, sqlParams);
                    // With no lines yet, or a NULL MAX, lastNumLigne stays at the out-parameter
                    // default of 0, so the first line gets 1000.
                    if (table != null && table.Rows.Count > 0 && table.Rows[0][0] != DBNull.Value)
                    {
                        lastNumLigne = Convert.ToInt32(table.Rows[0][0]);
                    }

                    // Add is safe here because the TryGetValue above ran under the same lock, so
                    // the key cannot have appeared in between.
                    LastNumLigneByAbonnementDico.Add(idAbonnement, lastNumLigne);
                }

                // Example: a stored maximum of 3000 yields 4000, and the next call for the same
                // subscription yields 5000 without querying again.
                lastNumLigne += 1000;

                LastNumLigneByAbonnementDico[idAbonnement] = lastNumLigne;

                return lastNumLigne;
            }
        }

        /// <summary>
        /// Builds a new text-only line from defaults and reserves the next line number for it.
        /// Calling it therefore advances the cached counter.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTexte aboLigneTexte)
        {
            var dto = GetNewF_ABOLIGNE();

            dto.AB_No = aboLigneTexte.IdAbonnement;
            dto.AL_Design = aboLigneTexte.Designation;
            dto.AL_Ligne = GetNextAlLigne(aboLigneTexte.IdAbonnement);
            dto.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return dto;
        }

        /// <summary>
        /// Updates a text line by cloning the stored row, then changing only the designation and
        /// renewal. AL_Ligne and every other column carry over.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTexte aboLigneTexte, F_ABOLIGNE oldFAboLigne)
        {
            var dto = Clone(oldFAboLigne);

            dto.AL_Design = aboLigneTexte.Designation;
            dto.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return dto;
        }

        /// <summary>
        /// Builds a new total line. Quantity, amounts and weights are taken as given and not
        /// recomputed. A null reference is stored as an empty string.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTotal aboLigneTotal)
        {
            var dto = GetNewF_ABOLIGNE();

            dto.AB_No = aboLigneTotal.IdAbonnement;
            dto.AL_Design = aboLigneTotal.Designation;
            dto.AL_Ligne = GetNextAlLigne(aboLigneTotal.IdAbonnement);
            dto.AL_Qte = aboLigneTotal.Quantite;
            // This replaces the default creator set by GetNewF_ABOLIGNE.
            dto.cbCreateur = aboLigneTotal.Createur;
            dto.AL_MontantHT = aboLigneTotal.MontantHT;
            dto.AL_MontantTTC = aboLigneTotal.MontantTTC;
            dto.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            dto.AL_PoidsNet = aboLigneTotal.PoidsNet;
            dto.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            dto.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return dto;
        }

        /// <summary>
        /// Same field set as the insert except cbCreateur and AL_Ligne, which are kept from the
        /// cloned stored row.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTotal aboLigneTotal, F_ABOLIGNE oldFAboLigne)
        {
            var dto = Clone(oldFAboLigne);

            dto.AL_Design = aboLigneTotal.Designation;
            dto.AL_Qte = aboLigneTotal.Quantite;
            dto.AL_MontantHT = aboLigneTotal.MontantHT;
            dto.AL_MontantTTC = aboLigneTotal.MontantTTC;
            dto.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            dto.AL_PoidsNet = aboLigneTotal.PoidsNet;
            dto.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            dto.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return dto;
        }

        /// <summary>
        /// Returns the weighted average unit cost for an article line, computed only for client and
        /// internal subscriptions.
        /// </summary>
        private decimal CalculCMUP(AbonnementLigneArticle aboLigneArticle)
        {
            var idDepot = aboLigneArticle.IdDepot;
            var idGamme1 = aboLigneArticle.IdGamme1;
            var idGamme2 = aboLigneArticle.IdGamme2;
            // The article lookup throws before the tiers type is checked, even for supplier
            // subscriptions that never use it.
            var article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);

            var cmup = decimal.Zero;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    // Supplier subscriptions return zero at once, skipping the rounding below.
                    return cmup;

                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    {
                        cmup = GetCMUPCalcule(article, idDepot, idGamme1, idGamme2);
                    }
                    break;
            }

            var nbDecimalesArrondisPrix = GetNbDecimalArrondis();

            // This overload uses banker's rounding (midpoint to even), unlike AL_PrixRU above.
            // With two decimals, 1.125 becomes 1.12.
            return decimal.Round(cmup, nbDecimalesArrondisPrix);
        }

        /// <summary>
        /// Stores extra text in its own row and returns its DT_No. It returns 0 for null or empty
        /// text, which callers can treat as "no text".
        /// </summary>
        private int InsertTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            var repo = new F_DOCLIGNETEXTRepository(Context);

            // DT_No is sent as 0. The real number is read back from the database after the insert.
            var f_DocLigneText = new F_DOCLIGNETEXT
            {
                DT_No = 0,
                DT_Text = texteSupplementaire,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                cbCreationUser = guidCreateur
            };

            repo.Insert(f_DocLigneText);
            // The inserted row is fetched again by its cbMarq so that the DT_No stored by the
            // database is returned.
            f_DocLigneText = repo.GetByWhere("cbmarq = @cbMarq", new List<SqlParameter>() { new SqlParameter("@cbMarq", f_DocLigneText.cbMarq) }).FirstOrDefault();

            return f_DocLigneText.DT_No.GetValueOrDefault();
        }

        /// <summary>
        /// An id of 0 means there is no text row, so nothing is written. If the id matches no row,
        /// the call also does nothing, and no row is created.
        /// </summary>
        private void UpdateTextSupplementaire(string texteSupplementaire, int id)
        {
            if (id == 0)
            {
                return;
            }

            var repo = new F_DOCLIGNETEXTRepository(Context);

            var oldTextSup = repo.GetByWhere("DT_No = @DT_No", new List<SqlParameter>() { new SqlParameter("@DT_No", id) }).FirstOrDefault();

            if (oldTextSup != null)
            {
                oldTextSup.DT_Text = texteSupplementaire;
                repo.Update(oldTextSup);
            }
        }

        /// <summary>
        /// Thin wrapper that passes all arguments through to CMUPHelper.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// The article is fetched first so its type can be passed along. A missing reference throws
        /// here.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(refArticle);

            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        /// <summary>
        /// Same decimal count that CalculAndMapPrixRevientUnitaire uses for AL_PrixRU.
        /// </summary>
        private int GetNbDecimalArrondis()
        {
            return ArrondiHelper.Arrondis.NombreDecimalesPrix;
        }

        /// <summary>
        /// Builds a line with every column set to a neutral value: zero numbers, empty strings,
        /// MinDateValue for dates, and null tax codes, article references and RP_Code. Creation
        /// time is now, truncated to whole seconds.
        /// </summary>
        private F_ABOLIGNE GetNewF_ABOLIGNE()
        {
            return new F_ABOLIGNE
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
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Copies every public readable and writable instance property of the source onto a freshly
        /// defaulted row. Defaults thus matter only for properties that cannot be both read and
        /// written.
        /// </summary>
        private F_ABOLIGNE Clone(F_ABOLIGNE source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var dest = GetNewF_ABOLIGNE();

            foreach (var property in typeof(F_ABOLIGNE).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(o => o.CanRead && o.CanWrite))
            {
                var sourceValue = property.GetValue(source);
                property.SetValue(dest, sourceValue);
            }

            // Resets the update tracking after the copy. Assignments that MapUpdate makes
            // afterwards come after this reset.
            dest.ClearUpdatedFields();

            return dest;
        }

        #endregion

        #region Internal

        /// <summary>
        /// Reads subscription periods, optionally filtered, sorted and paged, and converts each row
        /// into an AbonnementPeriode. Page number and rows per page are passed through unchanged.
        /// </summary>
        internal IList<AbonnementPeriode> GetAbonnementPeriodeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var list = new List<AbonnementPeriode>();

            var aboPeriodeRepository = GetNewF_ABOPERIODERepository();

            var criteriaMap = Mapper.MapCritereParam(criteria, EntityType.AbonnementPeriode);
            var orderMap = Mapper.MapOrderParam(orders, EntityType.AbonnementPeriode);

            // When the criteria map to nothing, every period is read through GetAll instead of
            // GetByCriteria. Ordering and paging still apply.
            if (criteriaMap == null)
            {
                aboPeriodeRepository.GetAll(orderMap,
                    (int)pageNumber,
                    (int)rowsPerPage)
                    .ForEach(o => list.Add(Map(o)));
            }
            else
            {
                aboPeriodeRepository.GetByCriteria(criteriaMap,
                    orderMap,
                    (int)pageNumber,
                    (int)rowsPerPage)
                    .ForEach(o => list.Add(Map(o)));
            }

            return list;
        }

        /// <summary>
        /// Turns a stored period into the business object. Null dates become MinDateValue, a null
        /// modification date becomes DefaultCbModificationDateValue, and a null state becomes the
        /// enum value 0.
        /// </summary>
        private AbonnementPeriode Map(F_ABOPERIODE fAboPeriode)
        {
            var abonnementPeriode = new AbonnementPeriode
            {
                AbonnementEtatPeriodicite = (AbonnementEtatPeriodicite)(int)(fAboPeriode.PE_Etat.GetValueOrDefault()),
                Createur = fAboPeriode.cbCreateur,
                DateDebut = fAboPeriode.PE_Debut ?? MinDateValue,
                DateFin = fAboPeriode.PE_Fin ?? MinDateValue,
                DateGeneration = fAboPeriode.PE_Generation ?? MinDateValue,
                DateLivraison = fAboPeriode.PE_Livraison ?? MinDateValue,
                DateModification = fAboPeriode.cbModification ?? DefaultCbModificationDateValue,
                IdAbonnement = fAboPeriode.AB_No,
                DateCreation = fAboPeriode.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboPeriode.cbCreationUser)
            };

            return abonnementPeriode;
        }

        /// <summary>
        /// Builds a period row from the business object, starting from GetNewF_ABOPERIODE defaults.
        /// The modification stamp is always set to now, truncated to whole seconds.
        /// </summary>
        private F_ABOPERIODE Map(AbonnementPeriode abonnementPeriode)
        {
            var dto = GetNewF_ABOPERIODE();

            dto.PE_Etat = (short)abonnementPeriode.AbonnementEtatPeriodicite;
            dto.cbCreateur = abonnementPeriode.Createur;
            dto.PE_Debut = abonnementPeriode.DateDebut;
            dto.PE_Fin = abonnementPeriode.DateFin;
            dto.PE_Generation = abonnementPeriode.DateGeneration;
            dto.PE_Livraison = abonnementPeriode.DateLivraison;
            dto.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dto.AB_No = abonnementPeriode.IdAbonnement;
            dto.cbCreateur = "W100";
            dto.cbCreation = abonnementPeriode.DateCreation;

            return dto;
        }

        #endregion
    }
}
