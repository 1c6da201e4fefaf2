/*
 * Maps abonnement line data onto F_ABOLIGNE records and converts F_ABOPERIODE rows to and from
 * AbonnementPeriode objects. The update mappers (weights, collaborateur, depot, section, prices,
 * taxes, remises) write into a destination record while comparing the incoming values with the old
 * record, so they only re-validate or recompute what changed. New lines start from
 * GetNewF_ABOLIGNE defaults and take a line number from GetNextAlLigne, which keeps a
 * per-abonnement counter in LastNumLigneByAbonnementDico under Locker. Updates start from Clone of
 * the stored record and overwrite only the edited fields. Period reads run through the repository
 * and map each row back to an AbonnementPeriode.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// When the quantity changes and a weight arrives as 0, the old weight is scaled to the new
        /// quantity. Example: old quantity 4, old gross weight 10, new quantity 6 gives 10 / 4 * 6
        /// = 15. If the old quantity is 0 or null and the incoming weight is 0, that weight is not
        /// written, so the destination keeps its prior value. When the quantity is unchanged, both
        /// incoming weights are copied as-is, zeros included.
        /// </summary>
        private void MapPoids(F_ABOLIGNE fAboLigneDest, AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneOld)
        {
            // A null AL_Qte never equals a decimal quantity, so a record with no stored quantity
            // always takes the changed-quantity branch.
            if (abonnementLigneArticle.Quantite != fAboLigneOld.AL_Qte)
            {
                decimal ancienneQuantite = fAboLigneOld.AL_Qte ?? 0;
                if (abonnementLigneArticle.PoidsBrut != 0)
                    fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                else if (ancienneQuantite != 0)
                {
                    var newPoidsBrut = (fAboLigneOld.AL_PoidsBrut ?? 0) / ancienneQuantite * abonnementLigneArticle.Quantite;
                    fAboLigneDest.AL_PoidsBrut = newPoidsBrut;
                }
                if (abonnementLigneArticle.PoidsNet != 0)
                    fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
                else if (ancienneQuantite != 0)
                {
                    var newPoidsNet = (fAboLigneOld.AL_PoidsNet ?? 0) / ancienneQuantite * abonnementLigneArticle.Quantite;
                    fAboLigneDest.AL_PoidsNet = newPoidsNet;
                }
            }
            else
            {
                fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
            }
        }

        /// <summary>
        /// Only a changed collaborateur id is looked up and validated against its abonnement. All
        /// checks run before CO_No is assigned, so a thrown exception leaves the destination
        /// unchanged. With the same id, CO_No is left as the destination already has it.
        /// </summary>
        private void MapCollaborateur(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne, F_ABOLIGNE fAboLigneOld)
        {
            if (abonnementLigne.IdCollaborateur != fAboLigneOld.CO_No)
            {
                Collaborateur collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigne.IdCollaborateur);
                Abonnement abonnement = GetAbonnementById(abonnementLigne.IdAbonnement);
                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);

                fAboLigneDest.CO_No = collaborateur.Id;
            }
        }

        /// <summary>
        /// The depot always comes from the old record, and the input line has no say. A null or 0
        /// depot falls back to the principal depot id.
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
        /// An unchanged section is reused without checking, and null equal to null counts as
        /// unchanged. A different value must pass CheckSectionAnalytique before it is stored.
        /// </summary>
        private void MapSectionAnalytique(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne, F_ABOLIGNE fAboLigneOld)
        {
            string nouvelleSection = null;
            if (abonnementLigne.SectionAnalytique == fAboLigneOld.CA_Num)
            {
                nouvelleSection = fAboLigneOld.CA_Num;
            }
            else
            {
                CheckSectionAnalytique(abonnementLigne.SectionAnalytique);
                nouvelleSection = (abonnementLigne.SectionAnalytique);
            }
            fAboLigneDest.CA_Num = nouvelleSection;

        }

        /// <summary>
        /// Client and Fournisseur lines use a non-zero input price as given. If that price is zero,
        /// a Fournisseur line derives it from AL_MontantHT, the quantity and the article's three
        /// fixed fees, while a Client line stays at 0. So AL_MontantHT must already be set on
        /// fAboLigne before this call. Interne lines always take the article's PrixUnitaireNet and
        /// ignore the input. Any other tiers type yields 0.
        /// </summary>
        private void CalculAndMapPrixRevientUnitaire(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            decimal tempPrix = 0;
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Fournisseur:
                    if (abonnementLigneArticle.PrixRevientUnitaire != 0)
                        tempPrix = abonnementLigneArticle.PrixRevientUnitaire;
                    else if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
                    {
                        Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                        tempPrix = (MontantHelper.CalculPrixUnitaireAvecFraisArticle(fAboLigne.AL_MontantHT ?? 0,
                            abonnementLigneArticle.Quantite, new List<FraisFixe>
                            {
                                article.FraisFixe1,
                                article.FraisFixe2,
                                article.FraisFixe3,
                            }));
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                    tempPrix = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle)
                        .PrixUnitaireNet;
                    break;
            }

            // AwayFromZero rounds midpoints up in magnitude. With 2 decimals, 1.005 becomes 1.01,
            // where the default ToEven rounding would give 1.00.
            fAboLigne.AL_PrixRU = Math.Round(tempPrix, ArrondiHelper.Arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// All three tax codes and the abonnement are resolved before any field is written, so a
        /// failed lookup leaves fAboLigne untouched. The domaine comes from the abonnement's tiers
        /// type, and ApplyTaxe receives setters for the code, rate, tax type and rate type of each
        /// slot.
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

            CodeTaxeHelper.ApplyTaxe(taxe1, domaine, s => { fAboLigne.AL_CodeTaxe1 = s; }, d => { fAboLigne.AL_Taxe1 = d; }, s => { fAboLigne.AL_TypeTaxe1 = s; }, s => { fAboLigne.AL_TypeTaux1 = s;});
            CodeTaxeHelper.ApplyTaxe(taxe2, domaine, s => { fAboLigne.AL_CodeTaxe2 = s; }, d => { fAboLigne.AL_Taxe2 = d; }, s => { fAboLigne.AL_TypeTaxe2 = s; }, s => { fAboLigne.AL_TypeTaux2 = s;});
            CodeTaxeHelper.ApplyTaxe(taxe3, domaine, s => { fAboLigne.AL_CodeTaxe3 = s; }, d => { fAboLigne.AL_Taxe3 = d; }, s => { fAboLigne.AL_TypeTaxe3 = s; }, s => { fAboLigne.AL_TypeTaux3 = s;});
        }

        /// <summary>
        /// Each remise type enum is stored as its short value next to its amount. All three slots
        /// are overwritten, including ones left at their defaults.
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
        /// Line numbers advance in steps of 1000 per abonnement. The first call for an abonnement
        /// reads MAX(AL_LIGNE) from the database; a null result (no lines yet) leaves the base at
        /// 0. Example: a stored maximum of 3000 returns 4000, then 5000 on the next call. Later
        /// calls use only the cached counter, and the lock keeps concurrent callers from getting
        /// the same number.
        /// </summary>
        private int GetNextAlLigne(int idAbonnement)
        {
            lock(Locker)
            {
                if (!LastNumLigneByAbonnementDico.TryGetValue(idAbonnement, out int result))
                {
                    IGenericRepositoryV1 repository = new GenericRepository(Context);
                    string sql = $@"
                SELECT
                    MAX(AL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {Context.SchemaPrefix}F_ABOLIGNE
                WHERE
                    AB_No = @AbNo
                ";
                    var parameters = new List<SqlParameter>
                    {
                        new SqlParameter("@AbNo", SqlDbType.Int) { Value = idAbonnement }
                    };
                    var dtResult = repository.GetData(sql, parameters);

                    // MAX over no rows returns one row holding DBNull, which this check skips so
                    // the count starts at 0.
                    if (dtResult != null && dtResult.Rows.Count > 0 && dtResult.Rows[0][0] != DBNull.Value)
                    {
                        result = Convert.ToInt32(dtResult.Rows[0][0]);
                    }

                    // Add is safe here because TryGetValue just failed inside the same lock.
                    LastNumLigneByAbonnementDico.Add(idAbonnement, result);
                }

                result += 1000;

                LastNumLigneByAbonnementDico[idAbonnement] = result;
                return result;
            }
        }

        /// <summary>
        /// Each call consumes a line number from the shared counter, even if the record is never
        /// saved.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTexte aboLigneTexte)
        {
            F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneTexte.IdAbonnement;
            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneTexte.IdAbonnement);
            fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;
            return fAboLigne;
        }
        /// <summary>
        /// Cloning keeps AL_Ligne, AB_No and every other stored field; only the designation and
        /// reconduction are replaced.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTexte aboLigneTexte, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return fAboLigne;
        }
        /// <summary>
        /// Builds a total line from defaults plus the totals' quantity, amounts, weights and
        /// creator. A null reference becomes an empty string.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTotal aboLigneTotal)
        {
            F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();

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
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? String.Empty;

            return fAboLigne;
        }
        
        /// <summary>
        /// Unlike the insert, the update keeps the stored cbCreateur and line number from the
        /// clone.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTotal aboLigneTotal, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTotal.Designation;
            fAboLigne.AL_Qte = aboLigneTotal.Quantite;

            fAboLigne.AL_MontantHT = aboLigneTotal.MontantHT;
            fAboLigne.AL_MontantTTC = aboLigneTotal.MontantTTC;

            fAboLigne.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            fAboLigne.AL_PoidsNet = aboLigneTotal.PoidsNet;

            fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? String.Empty;

            return fAboLigne;
        }
        
        /// <summary>
        /// Fournisseur abonnements return 0 straight away, without rounding or any CMUP lookup.
        /// Client and Interne use the line's depot and both gammes, and other tiers types give 0.
        /// </summary>
        private decimal CalculCMUP(AbonnementLigneArticle aboLigneArticle)
        {
            Article article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

            decimal retour = 0;

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    return 0;
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    retour = GetCMUPCalcule(article, aboLigneArticle.IdDepot, aboLigneArticle.IdGamme1, aboLigneArticle.IdGamme2);
                    break;
            }

            int tempNombreDecimal = GetNbDecimalArrondis();

            // Decimal.Round without a mode uses ToEven rounding. With 2 decimals, 1.125 becomes
            // 1.12, unlike the AwayFromZero rounding used for AL_PrixRU.
            return Decimal.Round(retour, tempNombreDecimal);

        }

        /// <summary>
        /// Returns 0 for null or empty text without touching the database. Otherwise it inserts the
        /// text with DT_No 0, then reads the row back by the cbMarq the object holds after Insert
        /// and returns its stored DT_No (0 when null).
        /// </summary>
        private int InsertTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (String.IsNullOrEmpty(texteSupplementaire))
                return 0;

            var repDoclignetext = new F_DOCLIGNETEXTRepository(Context);
            var F_DOCLIGNETEXT = new F_DOCLIGNETEXT
            {
                DT_No = 0,
                DT_Text = texteSupplementaire
            };

            repDoclignetext.Insert(F_DOCLIGNETEXT);

            F_DOCLIGNETEXT = repDoclignetext.GetByWhere("cbmarq = @cbMarq",
                new List<SqlParameter> { new SqlParameter("@cbMarq", F_DOCLIGNETEXT.cbMarq) }).FirstOrDefault();

            return F_DOCLIGNETEXT.DT_No ?? 0;
        }

        /// <summary>
        /// An id of 0 means the line has no text record, so nothing is updated. An id with no
        /// matching row is also ignored. Empty text is written as-is rather than removing the row.
        /// </summary>
        private void UpdateTextSupplementaire(string texteSupplementaire, int id)
        {
            if (id == 0)
                return;

            var repDoclignetext = new F_DOCLIGNETEXTRepository(Context);
            var F_DOCLIGNETEXT =
                repDoclignetext.GetByWhere("DT_No = @DT_No", new List<SqlParameter> { new SqlParameter("@DT_No", id) })
                    .FirstOrDefault();

            if (F_DOCLIGNETEXT != null)
            {
                F_DOCLIGNETEXT.DT_Text = texteSupplementaire;
                repDoclignetext.Update(F_DOCLIGNETEXT);
            }
        }

        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// The article lookup throws for an unknown reference before CMUPHelper is called. The
        /// article's type is passed along with the reference.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            Article article = GetArticleThrowArgumentExceptionIfNull(refArticle);

            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private int GetNbDecimalArrondis()
        {
            return ArrondiHelper.Arrondis.NombreDecimalesPrix;
        }
        /// <summary>
        /// Fills every column with an explicit default so inserts write no unintended nulls. Dates
        /// take MinDateValue, most text columns take empty strings, and tax codes, AR_Ref,
        /// AR_RefCompose and RP_Code stay null.
        /// </summary>
        private F_ABOLIGNE GetNewF_ABOLIGNE()
        {
            return new F_ABOLIGNE
            {
                AB_No = 0,
                AC_RefClient = String.Empty,
                AF_RefFourniss = String.Empty,
                AG_No1 = 0,
                AG_No2 = 0,
                AL_CMUP = 0,
                AL_CodeTaxe1 = null,
                AL_CodeTaxe2 = null,
                AL_CodeTaxe3 = null,
                AL_Debut = MinDateValue,
                AL_Design = String.Empty,
                AL_Escompte = 0,
                AL_FactPoids = 0,
                AL_Fin = MinDateValue,
                AL_GestAnnee = 0,
                AL_Ligne = 0,
                AL_MontantHT = 0,
                AL_MontantTTC = 0,
                AL_No = 0,
                AL_Period = 0,
                AL_PoidsBrut = 0,
                AL_PoidsNet = 0,
                AL_PrixRU = 0,
                AL_PrixUnitaire = 0,
                AL_Prorata = 0,
                AL_PUDevise = 0,
                AL_PUTTC = 0,
                AL_Qte = 0,
                AL_QteRessource = 0,
                AL_Reconduction = 0,
                AL_Ref = String.Empty,
                AL_Remise01REM_Type = 0,
                AL_Remise01REM_Valeur = 0,
                AL_Remise02REM_Type = 0,
                AL_Remise02REM_Valeur = 0,
                AL_Remise03REM_Type = 0,
                AL_Remise03REM_Valeur = 0,
                AL_Taxe1 = 0,
                AL_Taxe2 = 0,
                AL_Taxe3 = 0,
                AL_TRemExep = 0,
                AL_TRemPied = 0,
                AL_TTC = 0,
                AL_TypeTaux1 = 0,
                AL_TypeTaux2 = 0,
                AL_TypeTaux3 = 0,
                AL_TypeTaxe1 = 0,
                AL_TypeTaxe2 = 0,
                AL_TypeTaxe3 = 0,
                AL_Valorise = 0,
                AR_Ref = null,
                AR_RefCompose = null,
                CA_Num = String.Empty,
                CO_No = 0,
                DE_No = 0,
                DT_No = 0,
                EU_Enumere = String.Empty,
                EU_Qte = 0,
                RP_Code = null,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Copies every public readable and writable instance property from source onto a fresh
        /// default record, so any property without a setter keeps its default value.
        /// </summary>
        private F_ABOLIGNE Clone(F_ABOLIGNE source)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            var fresh = GetNewF_ABOLIGNE();

            // Get all properties and set it with the value from the source.
            foreach (
                var pi in
                    typeof(F_ABOLIGNE).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(o => o.CanRead && o.CanWrite))
            {
                var value = pi.GetValue(source, null);
                pi.SetValue(fresh, value, null);
            }

            // Runs after the copy loop so the reset covers the assignments made while copying.
            // Edits made later by the MapUpdate callers come after it.
            fresh.ClearUpdatedFields();

            return fresh;
        }

        #region Abonnement Periode

        /// <summary>
        /// Criteria and orders are translated to the period entity before querying. A null
        /// translated criteria reads all rows, and paging values pass through unchanged. Each row
        /// is converted with Map into a new list.
        /// </summary>
        internal IList<AbonnementPeriode> GetAbonnementPeriodeList(Criteria criteria = null,
            List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<AbonnementPeriode> data = new List<AbonnementPeriode>();

            var fAboPeriodeRepository = GetNewF_ABOPERIODERepository();

            Criteria newCriteria = Mapper.MapCritereParam(criteria, EntityType.AbonnementPeriode);
            List<Order> newOrder = Mapper.MapOrderParam(orders, EntityType.AbonnementPeriode);

            if (newCriteria == null)
            {
                fAboPeriodeRepository.GetAll(newOrder, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));
            }
            else
            {
                fAboPeriodeRepository.GetByCriteria(newCriteria, newOrder, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));
            }

            return data;
        }

        /// <summary>
        /// A null PE_Etat maps to enum value 0, and null dates map to MinDateValue. DateCreation is
        /// always MinDateValue and UtilisateurCreateur always null, since neither is read from the
        /// row.
        /// </summary>
        private AbonnementPeriode Map(F_ABOPERIODE fAboPeriode)
        {
            return new AbonnementPeriode
            {
                AbonnementEtatPeriodicite = (AbonnementEtatPeriodicite)(fAboPeriode.PE_Etat ?? 0),
                Createur = fAboPeriode.cbCreateur,
                DateDebut = fAboPeriode.PE_Debut ?? MinDateValue,
                DateFin = fAboPeriode.PE_Fin ?? MinDateValue,
                DateGeneration = fAboPeriode.PE_Generation ?? MinDateValue,
                DateLivraison = fAboPeriode.PE_Livraison ?? MinDateValue,
                DateModification = fAboPeriode.cbModification ?? DefaultCbModificationDateValue,
                IdAbonnement = fAboPeriode.AB_No,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };
        }

        /// <summary>
        /// cbModification is stamped with the current time without milliseconds. cbCreateur is
        /// assigned twice, and the fixed value set last is the one kept.
        /// </summary>
        private F_ABOPERIODE Map(AbonnementPeriode abonnementPeriode)
        {
            F_ABOPERIODE fAboPeriode = GetNewF_ABOPERIODE();

            fAboPeriode.PE_Etat = (short)abonnementPeriode.AbonnementEtatPeriodicite;
            fAboPeriode.cbCreateur = abonnementPeriode.Createur;
            fAboPeriode.PE_Debut = abonnementPeriode.DateDebut;
            fAboPeriode.PE_Fin = abonnementPeriode.DateFin;
            fAboPeriode.PE_Generation = abonnementPeriode.DateGeneration;
            fAboPeriode.PE_Livraison = abonnementPeriode.DateLivraison;
            fAboPeriode.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            fAboPeriode.AB_No = abonnementPeriode.IdAbonnement;
            fAboPeriode.cbCreateur = "W100";

            return fAboPeriode;
        }

        #endregion Abonnement Periode
    }
}
