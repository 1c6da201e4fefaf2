/*
 * Maps subscription text lines, total lines, periods and payment conditions between business
 * objects and F_ABOLIGNE, F_ABOPERIODE and F_ABOREGLEMENT rows, and finds the entities those
 * mappings depend on. New line numbers come from GetNextAlLigne: under Locker it reads
 * MAX(AL_LIGNE) once per subscription, then steps a cached counter by 1000. The update mappers
 * start from Clone of the stored row, so columns they do not set keep their stored values. Lookup
 * helpers check a dictionary held on the class first. For subscriptions, headers, articles and
 * models they fall back to a query and cache what is found; the others read the dictionary only.
 * The Throw variants raise ArgumentException when nothing is found.
 */
#region using

using Veldevo.SageFramework.Bll.I7_70.Helper.Common;

using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;

using Veldevo.SageFramework.Dal.Interface;


using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOPERIODE;
using F_ABOPERIODERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOPERIODERepository;
using F_DOCLIGNETEXT = Veldevo.SageFramework.Dal._100C.Dto.F_DOCLIGNETEXT;
using F_DOCLIGNETEXTRepository = Veldevo.SageFramework.Dal._100C.Repository.F_DOCLIGNETEXTRepository;
using P_PARAMETRECIALRepository = Veldevo.SageFramework.Dal._100C.Repository.P_PARAMETRECIALRepository;

#endregion

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Private Methods

        /// <summary>
        /// Map les remises de la ligne d'abonnement article dans F_ABOLIGNE
        /// </summary>
        /// <param name="aboLigneArticle">AbonnementLigneArticle</param>
        /// <param name="fAboLigne">F_ABOLIGNE</param>
        private void MapRemises(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            // Each of the three discount slots gets its type cast to short and its value copied as
            // is. Nothing checks that a type and its value agree, so whatever pairing the source
            // line holds reaches the row.
            fAboLigne.AL_Remise01REM_Type = (short)aboLigneArticle.RemiseType1;
            fAboLigne.AL_Remise01REM_Valeur = aboLigneArticle.RemiseValeur1;
            fAboLigne.AL_Remise02REM_Type = (short)aboLigneArticle.RemiseType2;
            fAboLigne.AL_Remise02REM_Valeur = aboLigneArticle.RemiseValeur2;
            fAboLigne.AL_Remise03REM_Type = (short)aboLigneArticle.RemiseType3;
            fAboLigne.AL_Remise03REM_Valeur = aboLigneArticle.RemiseValeur3;
        }

        /// <summary>
        /// Renvoi un numéro de ligne d'abonnement
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <returns></returns>
        private int GetNextAlLigne(int idAbonnement)
        {
            // Locker is held across the dictionary read, the query and the increment. Two callers
            // sharing it therefore cannot both read the same last number and hand out equal
            // AL_Ligne values.
            lock (Locker)
            {
                // When TryGetValue fails, lastNumLigne is 0, and it stays 0 if the query finds no
                // line. Example: a subscription with no lines gets 1000. One whose highest line is
                // 3000 gets 4000, then 5000 on the next call, without querying again.
                int lastNumLigne;
                if (!LastNumLigneByAbonnementDico.TryGetValue(idAbonnement, out lastNumLigne))
                {
                    // Recherche du dernier numéro de ligne de l'abonnement
                    GenericRepository gRepo = new GenericRepository(Context);

                    // The schema prefix is joined into the text, while AB_No is passed as a
                    // parameter. MAX over no rows still returns one row, holding NULL, which is
                    // why the DBNull check below exists.
                    string sql = @"
                SELECT
                    MAX(AL_LIGNE) AS LASTNUMLIGNE
                FROM
                    " + Context.SchemaPrefix + @"F_ABOLIGNE
                WHERE
                    AB_No = @AbNo
                ";

                    List<SqlParameter> parameters = new List<SqlParameter>()
            { new SqlParameter("@AbNo", idAbonnement)};

                    // GetData is reached through IGenericRepositoryV1. A null table or zero rows
                    // leaves lastNumLigne at 0, like the NULL case.
                    var result = ((IGenericRepositoryV1)gRepo).GetData(sql, parameters);

                    // Dernier Numéro de ligne pour l'abonnement
                    if ((result != null) && (result.Rows.Count > 0))
                        if (result.Rows[0][0] != DBNull.Value)
                        {
                            lastNumLigne = Convert.ToInt32(result.Rows[0][0]);
                        }

                    // The dictionary is seeded with the database maximum, not the next number; the
                    // increment below then overwrites it. This branch runs only when the key is
                    // absent, so Add never meets a duplicate key here.
                    LastNumLigneByAbonnementDico.Add(idAbonnement, lastNumLigne);
                }

                // Calcul du Numéro de ligne suivant
                lastNumLigne += 1000;

                // Storing the incremented value lets the next call continue from it with no query.
                // Example: stored 4000, this call returns 5000 and stores 5000. The counter lives
                // only in memory, so lines inserted elsewhere after the seed are not seen.
                if (LastNumLigneByAbonnementDico[idAbonnement] != lastNumLigne)
                {
                    LastNumLigneByAbonnementDico[idAbonnement] = lastNumLigne;
                }

                return lastNumLigne;
            }
        }

        /// <summary>
        /// A text line starts from the GetNewF_ABOLIGNE defaults, including cbCreateur "W100" and
        /// zero amounts. Only subscription, designation, line number and reconduction come from the
        /// source. A number is taken from the counter even if the row is never inserted.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTexte aboLigneTexte)
        {
            F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneTexte.IdAbonnement;
            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneTexte.IdAbonnement);
            fAboLigne.AL_Reconduction = (short?)aboLigneTexte.Reconduction;

            return fAboLigne;
        }

        /// <summary>
        /// Only designation and reconduction change. AB_No, AL_Ligne and every other column keep
        /// the values of oldFAboLigne through Clone.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTexte aboLigneTexte, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Reconduction = (short?)aboLigneTexte.Reconduction;

            return fAboLigne;
        }

        /// <summary>
        /// A total line also takes quantity, amounts, weights and the creator from the source. A
        /// null Reference becomes an empty string, the same value GetNewF_ABOLIGNE puts in AL_Ref.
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
            fAboLigne.AL_Reconduction = (short?)aboLigneTotal.Reconduction;
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return fAboLigne;
        }

        /// <summary>
        /// Unlike the insert mapping, cbCreateur and AL_Ligne are not touched, so the stored
        /// creator and line number survive the update.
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
            fAboLigne.AL_Reconduction = (short?)aboLigneTotal.Reconduction;
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return fAboLigne;
        }

        /// <summary>
        /// Both lookups run before the tiers type is checked. A supplier subscription with an
        /// unknown article or subscription therefore still throws ArgumentException.
        /// </summary>
        private decimal CalculCMUP(AbonnementLigneArticle aboLigneArticle)
        {
            Article article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

            decimal cmup;

            cmup = decimal.Zero; //Au cas ou le cas ne se présente pas :

            // Fournisseur returns 0 without rounding. Interne and Client compute the CMUP for the
            // line's depot and two gamme ids. Any other type leaves cmup at 0 and falls through to
            // rounding.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    return decimal.Zero;

                case AbonnementTypeTiers.Interne:
                case AbonnementTypeTiers.Client:
                    {
                        cmup = GetCMUPCalcule(article, aboLigneArticle.IdDepot, aboLigneArticle.IdGamme1, aboLigneArticle.IdGamme2);
                        break;
                    }
            }

            // decimal.Round uses banker's rounding by default. With 2 decimals, 12.34567 becomes
            // 12.35 and 12.345 becomes 12.34.
            var decimalRounding = GetNbDecimalArrondis();

            return decimal.Round(cmup, decimalRounding);
        }

        /// <summary>
        /// Insert le texte supplémentaire si il est défini.
        /// </summary>
        /// <param name="texteSupplementaire"></param>
        /// <param name="guidCreateur"></param>
        private int InsertTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            // 0 is the result when there is no text. UpdateTextSupplementaire reads 0 as "nothing
            // to update", so the two methods rely on the same convention.
            int DT_No = 0;
            if (!string.IsNullOrEmpty(texteSupplementaire))
            {
                var f_doclignetext = new F_DOCLIGNETEXTRepository(Context);
                // DT_No is sent as 0, and the row is read back by cbMarq to get the DT_No actually
                // stored. This relies on Insert filling cbMarq on the object it was given.
                var fDoclignetext = new F_DOCLIGNETEXT()
                {
                    DT_No = 0, // Not Identity
                    DT_Text = texteSupplementaire
                };

                f_doclignetext.Insert(fDoclignetext);

                fDoclignetext = f_doclignetext.GetByWhere(@"cbmarq = @cbMarq", new List<SqlParameter>()
                {
                    new SqlParameter("@cbMarq", fDoclignetext.cbMarq)
                }).FirstOrDefault();

                // GetValueOrDefault turns a null DT_No into 0, which callers cannot tell apart
                // from "no text".
                DT_No = fDoclignetext.DT_No.GetValueOrDefault();
            }
            return DT_No;
        }

        /// <summary>
        /// Unlike the insert, an empty or null text is written here. If no row has that DT_No, the
        /// method returns without any change or error.
        /// </summary>
        private void UpdateTextSupplementaire(string texteSupplementaire, int id)
        {
            if (id == 0)
            {
                return;
            }

            var f_doclignetext = new F_DOCLIGNETEXTRepository(Context);
            var fDoclignetext = f_doclignetext.GetByWhere(@"DT_No = @DT_No", new List<SqlParameter>()
            {
                new SqlParameter("@DT_No", id)
            }).FirstOrDefault();

            if (fDoclignetext != null)
            {
                fDoclignetext.DT_Text = texteSupplementaire;
                f_doclignetext.Update(fDoclignetext);
            }
        }

        /// <summary>
        /// Obtenir CMUP pour un article
        /// </summary>
        /// <param name="article">Article du CMUP à retourner</param>
        /// <param name="idDepot">Id du dépôt du CMUP</param>
        /// <param name="idGamme1">Id de gamme 1 obligatoire du CMUP</param>
        /// <param name="idGamme2">Id de gamme 2 obligatoire du CMUP</param>
        /// <param name="ignoreGamme">Ne pas prendre en compte les gammes (retourne CMUP général)</param>
        /// <returns>CMUP actuel de l'article</returns>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            // ignoreGamme defaults to false, and CalculCMUP never passes it, so the gamme ids
            // always take part there.
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// The article lookup runs first so an unknown reference throws ArgumentException. Its
        /// TypeArticle is passed to CMUPHelper along with the reference; gamme ids default to 0.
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

        #region Tool

        /// <summary>
        /// Every new line row starts here so that each column has a value before mapping. Dates are
        /// MinDateValue, tax codes, AR_Ref, AR_RefCompose and RP_Code are null, and cbCreateur is
        /// "W100". Clone also starts here, but then overwrites every public readable and writable
        /// property.
        /// </summary>
        private F_ABOLIGNE GetNewF_ABOLIGNE()
        {
            return new F_ABOLIGNE()
            {
                AB_No = 0, // Not Identity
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
                AL_Escompte = 0,
                AL_FactPoids = 0,
                AL_Fin = MinDateValue,
                AL_GestAnnee = 0,
                AL_Ligne = 0,
                AL_MontantHT = decimal.Zero,
                AL_MontantTTC = decimal.Zero,
                AL_No = 0,
                AL_Period = 0,
                AL_PoidsBrut = decimal.Zero,
                AL_PoidsNet = decimal.Zero,
                AL_PrixRU = decimal.Zero,
                AL_PrixUnitaire = decimal.Zero,
                AL_Prorata = 0,
                AL_PUDevise = decimal.Zero,
                AL_PUTTC = decimal.Zero,
                AL_Qte = decimal.Zero,
                AL_QteRessource = 0,
                AL_Reconduction = 0,
                AL_Ref = string.Empty,
                AL_Remise01REM_Type = 0,
                AL_Remise01REM_Valeur = decimal.Zero,
                AL_Remise02REM_Type = 0,
                AL_Remise02REM_Valeur = decimal.Zero,
                AL_Remise03REM_Type = 0,
                AL_Remise03REM_Valeur = decimal.Zero,
                AL_Taxe1 = decimal.Zero,
                AL_Taxe2 = decimal.Zero,
                AL_Taxe3 = decimal.Zero,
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
                CA_Num = string.Empty,
                CO_No = 0,
                DE_No = 0,
                DT_No = 0,
                EU_Enumere = string.Empty,
                EU_Qte = decimal.Zero,
                RP_Code = null,
                cbCreateur = "W100",
                AL_NoSousTotal = 0,
            };
        }


        /// <summary>
        /// A null source throws ArgumentNullException. Property values are copied by assignment, so
        /// reference-typed values end up shared between source and copy.
        /// </summary>
        private F_ABOLIGNE Clone(F_ABOLIGNE source)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            F_ABOLIGNE dest = this.GetNewF_ABOLIGNE();

            var properties = typeof(F_ABOLIGNE).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(o => o.CanRead && o.CanWrite);

            foreach (var property in properties)
            {
                //On recupère la valeur
                Object val = property.GetValue(source);

                //On la setter
                property.SetValue(dest, val);
            }

            // Clearing runs after the copy, so the copy assignments themselves are not left
            // recorded as updates. The changes a MapUpdate method makes afterwards are the ones on
            // record.
            dest.ClearUpdatedFields();

            return dest;
        }

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Criteria and orders are translated to F_ABOPERIODE terms by Mapper first. A null
        /// translated criteria reads all rows; otherwise it filters. The page number and rows per
        /// page pass through unchanged, 0 and 0 by default. Each row is converted by Map, and an
        /// empty result gives an empty list.
        /// </summary>
        internal IList<AbonnementPeriode> GetAbonnementPeriodeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<AbonnementPeriode> data = new List<AbonnementPeriode>();

            F_ABOPERIODERepository fABOPERIODERepo = this.GetNewF_ABOPERIODERepository();
            Criteria fABOPERIODECriteria = Mapper.MapCritereParam(criteria, EntityType.AbonnementPeriode);
            List<Order> fABOPERIODEOrder = Mapper.MapOrderParam(orders, EntityType.AbonnementPeriode);

            if (fABOPERIODECriteria == null)
            {
                fABOPERIODERepo.GetAll(fABOPERIODEOrder, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));
            }
            else
            {
                fABOPERIODERepo.GetByCriteria(fABOPERIODECriteria, fABOPERIODEOrder, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));
            }

            return data;
        }

        /// <summary>
        /// A null PE_Etat becomes enum value 0, null dates become MinDateValue, and a null
        /// cbModification becomes DefaultCbModificationDateValue. DateCreation and
        /// UtilisateurCreateur are fixed and never read from the row.
        /// </summary>
        private AbonnementPeriode Map(F_ABOPERIODE fAboPeriode)
        {
            AbonnementPeriode aboPeriode = new AbonnementPeriode();

            aboPeriode.AbonnementEtatPeriodicite = (AbonnementEtatPeriodicite)(fAboPeriode.PE_Etat ?? 0);
            aboPeriode.Createur = fAboPeriode.cbCreateur;
            aboPeriode.DateDebut = fAboPeriode.PE_Debut ?? MinDateValue;
            aboPeriode.DateFin = fAboPeriode.PE_Fin ?? MinDateValue;
            aboPeriode.DateGeneration = fAboPeriode.PE_Generation ?? MinDateValue;
            aboPeriode.DateLivraison = fAboPeriode.PE_Livraison ?? MinDateValue;
            aboPeriode.DateModification = fAboPeriode.cbModification ?? DefaultCbModificationDateValue;
            aboPeriode.IdAbonnement = fAboPeriode.AB_No;
            aboPeriode.DateCreation = MinDateValue; //La date de creation n'est pas utilisée, son statut n'est pas clair.
            aboPeriode.UtilisateurCreateur = null;

            return aboPeriode;
        }

        /// <summary>
        /// The row is built from GetNewF_ABOPERIODE defaults, and cbModification is stamped with
        /// the current time through TimeWithoutMilliseconds.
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

            // This overwrites the creator assigned above, so every period row produced here
            // carries "W100", whatever abonnementPeriode.Createur holds.
            fAboPeriode.cbCreateur = "W100";
            return fAboPeriode;
        }

        /// <summary>
        /// RA_Condition is read with .Value, so a null condition throws InvalidOperationException.
        /// Every other nullable column falls back to 0.
        /// </summary>
        private ConditionReglement Map(F_ABOREGLEMENT fAboReglement)
        {
            ConditionReglement conditionReglement = new ConditionReglement();
            conditionReglement.IdReglement = fAboReglement.N_Reglement ?? 0;
            conditionReglement.TypeConditionReglement = (TypeConditionReglement)fAboReglement.RA_Condition.Value;
            conditionReglement.JourTombee1 = fAboReglement.RA_JourTb01 ?? 0;
            conditionReglement.JourTombee2 = fAboReglement.RA_JourTb02 ?? 0;
            conditionReglement.JourTombee3 = fAboReglement.RA_JourTb03 ?? 0;
            conditionReglement.JourTombee4 = fAboReglement.RA_JourTb04 ?? 0;
            conditionReglement.JourTombee5 = fAboReglement.RA_JourTb05 ?? 0;
            conditionReglement.JourTombee6 = fAboReglement.RA_JourTb06 ?? 0;
            conditionReglement.NbJour = fAboReglement.RA_NbJour ?? 0;
            // RA_TRepart is cast to a nullable enum first, so a null column gives enum value 0
            // instead of failing the cast.
            conditionReglement.TypeRepartition = (TypeRepartitionReglement?)fAboReglement.RA_TRepart ?? 0;
            conditionReglement.ValeurRepartition = fAboReglement.RA_VRepart ?? 0;
            conditionReglement.Createur = fAboReglement.cbCreateur;
            conditionReglement.DateModification = fAboReglement.cbModification ?? DefaultCbModificationDateValue;
            conditionReglement.DateCreation = MinDateValue; //La date de creation n'est pas utilisée, son statut n'est pas clair.

            return conditionReglement;
        }

        #region Thrower
        /// <summary>
        /// name becomes the exception's parameter name, so callers pass the name of the argument
        /// being checked.
        /// </summary>
        private void ThrowArgumentNullExceptionIfNull(object o, string name)
        {
            if (o == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Only the first P_PARAMETRECIAL row returned by GetAll is used. No row throws
        /// ArgumentException. A null P_ChpAnalDoc makes .Value throw InvalidOperationException.
        /// </summary>
        private short GetIdPlanAnalytiqueDocument()
        {
            var rep = new P_PARAMETRECIALRepository(Context);
            var fCommercial = rep.GetAll().FirstOrDefault();

            if (fCommercial == null)
            {
                throw new ArgumentException("Il n'existe pas de paramètre commercial !");
            }

            return fCommercial.P_ChpAnalDoc.Value;
        }

        /// <summary>
        /// Depots are filtered on EstPrincipal = true, and the first one returned wins if several
        /// match. None throws ApplicationException, not the ArgumentException the other lookups
        /// use.
        /// </summary>
        private int GetIdDepotPrincipal()
        {
            var depot = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depot == null)
            {
                throw new ApplicationException("Il n'y a aucun dépot défini comme principal dans la base Sage !");
            }
            return depot.Id;
        }

        /// <summary>
        /// Obtenir le tiers selon son numéro dans le cache.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        private Tiers GetTiersFromCache(string numeroTiers)
        {
            // Only TiersDico is consulted, with no database fallback. A blank number returns null
            // without any lookup.
            Tiers tiers = null;
            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                TiersDico.TryGetValue(numeroTiers, out tiers);
            }
            return tiers;
        }

        /// <summary>
        /// Obtenir le tiers avec son id associé, dans le cache.
        /// Si non trouvé, retourner une ArgumentException.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        private Tiers GetTiersThrowArgumentExceptionIfNull(string numeroTiers)
        {
            // A blank or unknown number throws, and the message carries the number as given.
            var tiers = GetTiersFromCache(numeroTiers);

            if (tiers == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'existe pas !");
            }
            return tiers;
        }

        /// <summary>
        /// Obtenir le client avec son id associé, dans le cache.
        /// Si non trouvé, retourner une ArgumentException.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        private Client GetClientThrowArgumentExceptionIfNull(string numeroTiers)
        {
            // The tiers must exist, or the first helper throws. It must also be a Client, or a
            // second ArgumentException names the type it should have been.
            var tiers = GetTiersThrowArgumentExceptionIfNull(numeroTiers);
            var client = tiers as Client;

            if (client == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'est pas " + typeof(Client).Name + " !");
            }

            return client;
        }

        /// <summary>
        /// Obtenir le compte général selon son id dans le cache.
        /// </summary>
        /// <param name="numCompteGeneral"></param>
        /// <returns></returns>
        private CompteGeneral GetCompteGeneralFromCache(string numCompteGeneral)
        {
            // Only CompteGeneralDico is read; a blank number returns null without a lookup.
            CompteGeneral compteGeneral = null;
            if (!string.IsNullOrWhiteSpace(numCompteGeneral))
            {
                CompteGeneralDico.TryGetValue(numCompteGeneral, out compteGeneral);
            }
            return compteGeneral;
        }

        /// <summary>
        /// Obtenir le compte général avec son id associé, dans le cache.
        /// Si non trouvé, retourner une ArgumentException.
        /// </summary>
        /// <param name="numCompteGeneral"></param>
        /// <returns></returns>
        private CompteGeneral GetCompteGeneralThrowArgumentExceptionIfNull(string numCompteGeneral)
        {
            var compteGeneral = GetCompteGeneralFromCache(numCompteGeneral);

            if (compteGeneral == null)
            {
                throw new ArgumentException("Le compte général '" + numCompteGeneral + "' n'existe pas !");
            }
            return compteGeneral;
        }

        /// <summary>
        /// Obtenir l'abonnement selon son id dans le cache ou sur la base.
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <returns></returns>
        private Abonnement GetAbonnementThrowArgumentExceptionIfNull(int idAbonnement)
        {
            // A subscription not found is not cached, so every later call for that id queries
            // again. A found one is stored under its own Id, the key the next TryGetValue uses.
            if (!AbonnementDico.TryGetValue(idAbonnement, out Abonnement abonnement))
            {
                abonnement = GetAbonnementById(idAbonnement);
                if (abonnement != null)
                {
                    AbonnementDico.Add(abonnement.Id, abonnement);
                }
            }

            if (abonnement == null)
            {
                throw new ArgumentException(string.Format("L'abonnement {0} n'existe pas !", idAbonnement));
            }

            return abonnement;
        }

        /// <summary>
        /// Obtenir le modele d'abonnement selon son nom dans le cache ou sur la base.
        /// </summary>
        /// <param name="modeleName"></param>
        /// <param name="aboTypeTiers"></param>
        /// <returns></returns>
        private Abonnement GetModeleAbonnementByNameThrowExceptionIfNull(string modeleName, AbonnementTypeTiers aboTypeTiers)
        {
            Abonnement modele = null;
            // A blank name skips the lookup and leaves modele null, so the exception below is
            // thrown. The cache is keyed by name only, so a model cached under that name for
            // another aboTypeTiers is not returned; the query is run instead.
            if (!string.IsNullOrWhiteSpace(modeleName) && (!ModeleAbonnementDico.TryGetValue(modeleName, out modele) || modele.AbonnementTypeTiers != aboTypeTiers))
            {
                Criteria criteria = new CriteriaLogical(
                    LogicalOperator.And,
                    new CriteriaComparison("Modele", ComparisonOperator.Equals, modeleName),
                    new CriteriaComparison(
                        "AbonnementType",
                        ComparisonOperator.Equals,
                        AbonnementType.Modele),
                    new CriteriaComparison(
                        "AbonnementTypeTiers",
                        ComparisonOperator.Equals,
                        aboTypeTiers));

                // The query filters on name, model type and tiers type, and the cache entry for
                // that name is replaced. Example: "M1" cached as Client, then asked as
                // Fournisseur: the query runs, and if found the supplier model takes the slot. The
                // next Client request queries again.
                modele = GetAbonnementList(criteria).FirstOrDefault();

                if (modele != null)
                {
                    ModeleAbonnementDico[modele.Modele] = modele;
                }
            }

            if (modele == null)
            {
                throw new ArgumentException(string.Format("Le modèle '{0}' pour le type {1} n'existe pas !", modeleName, aboTypeTiers));
            }
            return modele;
        }

        /// <summary>
        /// Obtenir l'entête d'abonnement selon son id dans le cache ou sur la base.
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <returns></returns>
        private AbonnementEntete GetAbonnementEnteteThrowArgumentExceptionIfNull(int idAbonnement)
        {
            // The header is cached under its IdAbonnement. A missing header is not cached, so each
            // call retries the query.
            if (!AbonnementEnteteDico.TryGetValue(idAbonnement, out AbonnementEntete aboEntete))
            {
                aboEntete = GetAbonnementEnteteByIdAbonnement(idAbonnement);
                if (aboEntete != null)
                {
                    AbonnementEnteteDico.Add(aboEntete.IdAbonnement, aboEntete);
                }
            }

            if (aboEntete == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas d'entête d'abonnement pour l'abonnement {0} !", idAbonnement));
            }

            return aboEntete;
        }

        /// <summary>
        /// Obtenir l'article selon sa référence dans le cache ou sur la base.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        private Article GetArticleFromCache(string refArticle)
        {
            // A blank reference returns null without calling the manager. An unknown one is not
            // cached, so repeated requests call ArticleManager each time.
            Article article = null;
            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                if (!ArticleDico.TryGetValue(refArticle, out article))
                {
                    article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                    if (article != null)
                    {
                        ArticleDico.Add(refArticle, article);
                    }
                }
            }
            return article;
        }

        /// <summary>
        /// Obtenir l'article avec sa référence associé, dans le cache.
        /// Si non trouvé, retourner une ArgumentException.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        private Article GetArticleThrowArgumentExceptionIfNull(string refArticle)
        {
            // A blank reference also lands here as null and throws, with the reference quoted as
            // given.
            var article = GetArticleFromCache(refArticle);

            if (article == null)
            {
                throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");
            }
            return article;
        }

        /// <summary>
        /// Obtenir le dépot selon son id dans le cache.
        /// </summary>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        private Depot GetDepotThrowArgumentExceptionIfNull(int idDepot)
        {
            // DicoDepot is the only source, so a depot absent from it throws even if the database
            // has it.
            if (!DicoDepot.TryGetValue(idDepot, out Depot depot))
            {
                throw new ArgumentException(string.Format("Le dépot {0} n'existe pas !", idDepot));
            }

            return depot;
        }

        /// <summary>
        /// Obtenir le collaborateur selon son id dans le cache.
        /// </summary>
        /// <param name="idCollaborateur"></param>
        /// <returns></returns>
        private Collaborateur GetCollaborateurFromCache(int idCollaborateur)
        {
            // Unlike the depot lookup, an absent id gives null with no exception; callers must
            // handle null.
            CollaborateurDico.TryGetValue(idCollaborateur, out Collaborateur collaborateur);
            return collaborateur;
        }

        #endregion

        #endregion
    }
}
