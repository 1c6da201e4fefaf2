/*
 * Validates subscription records and their payment conditions before they are written, and
 * rewrites or deletes their period history rows in F_ABOPERIODE. Each check throws
 * ArgumentException at the first rule broken, and many also fill in defaults by changing the
 * Abonnement passed to them, so the order of calls in the insert chains matters. DefinirHistorique
 * and DeleteAbonnementsPeriodes do all their validation and reads first, then do their SQL deletes
 * and inserts inside ExecuteInTransaction. Other members of this partial class provide the shared
 * context, the subscription cache and the repositories.
 */
using Veldevo.SageFramework.Common.Extension;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Public and internal methods

        /// <summary>
        /// Checks a list of payment condition lines and may change it: when a missing balance line
        /// is allowed and the other lines are all percentages adding up to exactly 100, any balance
        /// line is removed from the caller's list. In every other case a balance line must be
        /// present. For example, 60% + 40% drops the balance line, but 60% + 30% requires one. With
        /// no balancing lines at all the sum is 0, so a balance line is still required.
        /// </summary>
        internal void CheckValidity(List<ConditionReglement> listConditionReglement, bool ligneEquilibreManquanteAutorisee = false)
        {
            // At most one balance line is accepted, whatever the flag says.
            if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
            {
                throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");
            }

            // Groups every line, balance lines included, by day count and payment id. Any group
            // with two or more members is a duplicate pair.
            if (listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement })
                                  .Where(w => w.Count() > 1)
                                  .Select(g => g.Key)
                                  .Count() > 0)
            {
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");
            }

            bool ligneEquilibreManquante = false;
            if (ligneEquilibreManquanteAutorisee)
            {
                // Only the lines that are not balance lines count toward the 100% test.
                List<ConditionReglement> listWithoutEquilibre = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre)
                                                                                      .ToList();

                // Any non-percentage line, such as a fixed amount, means a balance line is needed
                // to absorb the remainder.
                if (!listWithoutEquilibre.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage))
                {
                    // The sum must be exactly 100m; 99.99 or 100.01 still requires a balance line.
                    if (listWithoutEquilibre.Sum(w => w.ValeurRepartition) == 100m)
                    {
                        ConditionReglement ligneEquilibre = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);

                        if (ligneEquilibre != null)
                        {
                            // Changes the list the caller passed in, so the caller sees the
                            // balance line gone.
                            listConditionReglement.Remove(ligneEquilibre);
                        }
                    }
                    else
                    {
                        ligneEquilibreManquante = true;
                    }
                }
                else
                {
                    ligneEquilibreManquante = true;
                }
            }
            else
            {
                // If a missing balance line is not allowed, one is always required.
                ligneEquilibreManquante = true;
            }

            if (ligneEquilibreManquante)
            {
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                {
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
                }
            }
        }

        /// <summary>
        /// Replaces the whole period history of a non-template subscription with the given periods.
        /// All inputs are checked first. Then period ids and missing generation dates are filled in
        /// on the caller's objects, and the stored rows are deleted and reinserted in one
        /// transaction. An empty or null list is rejected, so this cannot be used to clear the
        /// history.
        /// </summary>
        internal void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            if (idAbonnement <= 0)
            {
                throw new ArgumentException("idAbonnement");
            }

            if (periodes == null || periodes.Count == 0)
            {
                throw new ArgumentNullException("periodes");
            }

            // Loads the parent subscription and throws if it is in use. This happens before any
            // period is checked, because the end date and generation settings come from it.
            Abonnement abonnementParent = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            if (abonnementParent.AbonnementType == AbonnementType.Modele)
            {
                throw new Exception("Il n'est pas possible de définir un historique sur un abonnement modèle !");
            }

            // A period id of 0 means not yet assigned. It is set to idAbonnement further down.
            if (periodes.Any(p => p.IdAbonnement != idAbonnement && p.IdAbonnement != 0))
            {
                throw new ArgumentException("Le paramètre Id de chaque période doit soit être égal à l'idAbonnement soit valoir 0 !");
            }

            // Both bounds of each period must fall on or before the subscription's end date. The
            // start date of the subscription is not checked here.
            if (periodes.Any(p => p.DateDebut > abonnementParent.DateFin || p.DateFin > abonnementParent.DateFin))
            {
                throw new ArgumentException("Les paramètres DateDebut et DateFin ne doivent pas être supérieures à la date de fin de l'abonnement !");
            }

            // Zero-length periods are rejected as well: DateFin must be strictly after DateDebut.
            if (periodes.Where(p => p.DateFin <= p.DateDebut).Any())
            {
                throw new ArgumentException("La date de début d'une AbonnementPeriode doit être inférieure à sa date de fin !");
            }

            // Every period is paired with every other, itself included. A period flags only when
            // its start or end falls strictly inside another one, or when another period has the
            // same start and end. Bounds that only touch, such as
            // one period ending on the day the next starts, do not count as overlaps.
            if (periodes.SelectMany(p1 => periodes, (p1, p2) => new { p1, p2 })
                        .Where(a => a.p1.DateDebut > a.p2.DateDebut && a.p1.DateDebut < a.p2.DateFin || //Début période 1 comprise dans période 2
                                    a.p1.DateFin > a.p2.DateDebut && a.p1.DateFin < a.p2.DateFin || //Fin période 1 comprise dans période 2
                                    !ReferenceEquals(a.p1, a.p2) && a.p1.DateDebut == a.p2.DateDebut && a.p1.DateFin == a.p2.DateFin
                        )
                        .Select(a => a.p1)
                        .Any())
            {
                throw new ArgumentException("La période d'une AbonnementPeriode ne peut chevaucher la période d'un autre AbonnementPeriode !");
            }

            // Writes the id onto the caller's objects, so the ones that were 0 now point at this
            // subscription.
            periodes.ForEach(p => p.IdAbonnement = idAbonnement);

            // Zero entries in the generation day list are dropped before the date is calculated.
            IEnumerable<short> joursTombeeGenerationNonNuls = GetJourTombeGenerationCollection(abonnementParent).Where(o => o != 0);

            foreach (AbonnementPeriode periode in periodes)
            {
                // Only periods left at DateTime.MinValue get a computed generation date. A date
                // given by the caller is kept.
                if (periode.DateGeneration == DateTime.MinValue)
                {
                    periode.DateGeneration = GetDateCalculee(periode.DateDebut,
                                                             periode.DateFin,
                                                             abonnementParent.NbJoursGeneration,
                                                             abonnementParent.TypeGeneration,
                                                             joursTombeeGenerationNonNuls);
                }
            }

            // The delete and the inserts share one transaction, so the old history is only
            // replaced if every insert succeeds.
            ExecuteInTransaction(() =>
            {
                // All existing rows for the subscription are removed first, so after this call the
                // stored history holds exactly the given periods.
                DeletePeriodes(idAbonnement);

                F_ABOPERIODERepository repo = GetNewF_ABOPERIODERepository();
                periodes.ForEach(p => repo.Insert(Map(p)));
            });
        }

        /// <summary>
        /// Deletes every period row of one subscription. It is called inside DefinirHistorique's
        /// transaction.
        /// </summary>
        private void DeletePeriodes(int idAbonnement)
        {
            GenericRepository repo = new GenericRepository(Context);

            // The schema prefix is joined into the SQL text. The subscription number is passed as
            // a SQL parameter.
            string query = "DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE AB_No = @AB_No";

            repo.ExecuteQuery(query, new List<SqlParameter>() { new SqlParameter("@AB_No", idAbonnement) });
        }

        /// <summary>
        /// Deletes period rows by their cbMarq keys with one parameterised IN query. The sequence
        /// is read only once, while the parameters are built.
        /// </summary>
        private void DeletePeriodesFromCbMarq(IEnumerable<int> cbMarqAboPeriondeList)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            List<string> paramList = new List<string>();

            // Parameter names are numbered from 1, so ids 10 and 12 give "cbmarq in
            // (@param1,@param2)" with @param1 = 10 and @param2 = 12.
            int count = 1;
            foreach (int cbMarqAboPeriode in cbMarqAboPeriondeList)
            {
                string param = string.Format("@param{0}", count);

                paramList.Add(param);

                sqlParameters.Add(new SqlParameter(param, cbMarqAboPeriode));

                count++;
            }

            // With no ids the method returns before building SQL, since an empty "in ()" list is
            // not valid SQL.
            if (paramList.Count == 0)
            {
                return;
            }

            GenericRepository repo = new GenericRepository(Context);

            string query = "DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE cbmarq in (" + string.Join(",", paramList) + ")";

            repo.ExecuteQuery(query, sqlParameters);
        }

        /// <summary>
        /// Deletes period rows chosen by their cbMarq keys. It first loads them to find their
        /// parent subscriptions, and stops if any of those is in use.
        /// </summary>
        internal void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            if (idPeriodeAbonnementList == null || idPeriodeAbonnementList.Count == 0)
            {
                throw new ArgumentNullException("idPeriodeAbonnementList");
            }

            // Duplicate ids are removed before the rows are read.
            Criteria crit = new CriteriaIn("cbMarq", true, idPeriodeAbonnementList.Distinct().Cast<object>().ToList());

            F_ABOPERIODERepository repo = GetNewF_ABOPERIODERepository();

            // Ids that match no row are simply not returned, and so are never deleted.
            List<F_ABOPERIODE> aboPeriodesList = repo.GetByCriteria(crit);

            // Every distinct parent subscription is checked before anything is deleted. One
            // subscription in use stops the whole batch.
            aboPeriodesList.Select(no => no.AB_No).Distinct().ToList().ForEach(abo => CheckAbonnementThrowExceptionIfInUse(abo));

            ExecuteInTransaction(() =>
            {
                // Deletes only the cbMarq values read back from the database, not the raw input
                // list.
                DeletePeriodesFromCbMarq(aboPeriodesList.Select(num => num.cbMarq));
            });
        }

        #endregion Public and internal methods

        #region Private methods

        /// <summary>
        /// Prepares a subscription for insertion by checking its third party, template and
        /// numbering settings. It then resets dates, durations, delivery and generation days,
        /// periodicity and types to fixed defaults, overwriting whatever the caller set.
        /// </summary>
        private void CheckInsertAbonnementInterne(Abonnement abonnement)
        {
            #region Valeurs par défaut

            /***************************************************/
            /*  *** NE PAS UTILISER LES REGLES METIERS ICI *** */
            /*  --> c'est une méthode qui n'effectue que des   */
            /*      contrôles et initialisations par défaut    */
            /* ************************************************/
            CheckTiers(abonnement, true);

            // The template check runs before the initialisations below, which do not touch the
            // template fields.
            CheckOrInitializeModele(abonnement);

            #region Initialisations

            abonnement.Contrat = string.Empty;
            // Every date is reset to MinDateValue, the value the checks here use to mean "not
            // set".
            abonnement.DateDebut = MinDateValue;
            abonnement.DateFin = MinDateValue;
            abonnement.DateResiliation = MinDateValue;
            abonnement.DateFinAbonnement = MinDateValue;

            abonnement.DelaiPreavis = 0;
            // Duration and periodicity are reset to 1, the lowest value that CheckDuree and
            // CheckPeriodicite accept.
            abonnement.Duree = 1;
            abonnement.IdModifResiliation = 0;

            CheckOrInitializeSouche(abonnement);

            abonnement.JourTombeeGeneration1 = 0;
            abonnement.JourTombeeGeneration2 = 0;
            abonnement.JourTombeeGeneration3 = 0;
            abonnement.JourTombeeGeneration4 = 0;
            abonnement.JourTombeeGeneration5 = 0;
            abonnement.JourTombeeGeneration6 = 0;

            abonnement.JourTombeeLivraison1 = 0;
            abonnement.JourTombeeLivraison2 = 0;
            abonnement.JourTombeeLivraison3 = 0;
            abonnement.JourTombeeLivraison4 = 0;
            abonnement.JourTombeeLivraison5 = 0;
            abonnement.JourTombeeLivraison6 = 0;
            abonnement.NbJoursGeneration = 0;
            abonnement.NbJoursLivraison = 0;

            abonnement.Periodicite = 1;

            InitializeParametres(abonnement);

            CheckOrInitializeResiliationData(abonnement);

            abonnement.TypeDelaiPreavis = AbonnementDureeDelaiPreavis.Jours;
            abonnement.TypeDureeAbonnement = AbonnementTypeDuree.Jours;
            abonnement.TypeGeneration = AbonnementDateReference.DateDebut;
            abonnement.TypeLivraison = AbonnementDateReference.DateDebut;
            abonnement.TypePeriodicite = AbonnementTypePeriodicite.Jours;

            // Only the generated document type is checked here; it is not reset.
            CheckTypePieceGenere(abonnement);

            abonnement.TypeReconduction = AbonnementReconduction.Aucune;

            #endregion Initialisations
            /***************************************************/
            /*  *** NE PAS UTILISER LES REGLES METIERS ICI *** */
            /*  --> c'est une méthode qui n'effectue que des   */
            /*      contrôles et initialisations par défaut    */
            /* ************************************************/

            #endregion Valeurs par défaut
        }

        /// <summary>
        /// Runs the full chain of checks and defaults for a new subscription. CheckDuree comes
        /// before CheckDateAbo because CheckDateAbo may compute DateFin from Duree, and that value
        /// is only known to be within 1 to 999 after CheckDuree has passed.
        /// </summary>
        private void CheckInsertAbonnement(Abonnement abonnement)
        {
            CheckTiers(abonnement, false);

            CheckDuree(abonnement);

            CheckDateAbo(abonnement);

            CheckDelaiPreavis(abonnement);

            CheckTypePieceGenere(abonnement);

            CheckPeriodicite(abonnement);

            CheckOrInitializeTypeReconduction(abonnement);

            CheckOrInitializeResiliationData(abonnement);

            CheckOrInitializeModele(abonnement);

            CheckOrInitializeJourTombeeGeneration(abonnement);

            CheckOrInitializeJourTombeeLivraison(abonnement);

            CheckOrInitializeSouche(abonnement);

            InitializeParametres(abonnement);
        }

        private void CheckNomModeleInexistant(string nomModele, AbonnementTypeTiers aboTypeTiers)
        {
            // The database is queried only when the in-memory dictionary holds no template with
            // this code. A match in the dictionary is rejected directly.
            if (AbonnementDico.Values.FirstOrDefault(o => o.Modele == nomModele && o.AbonnementType == AbonnementType.Modele && o.AbonnementTypeTiers == aboTypeTiers) == null)
            {
                // The database search uses the same three filters as the dictionary search:
                // template type, template code and third-party type.
                Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] 
                { 
                    new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                    new CriteriaComparison("Modele", ComparisonOperator.Equals, nomModele),
                    new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers)
                });

                if (GetAbonnementList(crit).FirstOrDefault() != null)
                {
                    throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
                }
            }
            else
            {
                throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
            }
        }

        #region Trucs divers

        /// <summary>
        /// Checks the third-party account of a subscription. A blank account is accepted only on a
        /// template. Otherwise the account is loaded, and its kind must match the subscription's
        /// third-party type.
        /// </summary>
        private void CheckTiers(Abonnement abonnement, bool nullAllowed)
        {
            // *** Tiers vide ***
            bool tiersVide = string.IsNullOrWhiteSpace(abonnement.NumeroTiers);
            // The account counts as blank when it is null, empty or only whitespace.
            bool aboModele = abonnement.AbonnementType == AbonnementType.Modele;

            // Si c'est un abonnement de modèle
            if (aboModele && tiersVide)
            {
                // Pas de test, il n'y a rien à vérifier
                return;
            }
            // Sinon si l'abonnement n'est pas un modèle et que le tiers est vide
            else if (!aboModele && tiersVide)
            {
                // Problème, un abonnement qui n'est pas un modèle doit avoir un tiers
                throw new ArgumentException(string.Format("Un abonnement de type {0} doit avoir un compte tiers !", abonnement.AbonnementTypeTiers));
            }

            // *** Tiers passé en paramètre ***

            Tiers tiers = GetTiersThrowArgumentExceptionIfNull(abonnement.NumeroTiers);

            // Client and internal subscriptions both need a Client account, and supplier
            // subscriptions need a Fournisseur. Any other third-party type passes without a kind
            // check.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (!(tiers is Client))
                    {
                        throw new ArgumentException("Le tiers '" + tiers.NumeroTiers + "' n'est pas un client !");
                    }
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    if (!(tiers is Fournisseur))
                    {
                        throw new ArgumentException("Le tiers '" + tiers.NumeroTiers + "' n'est pas un fournisseur !");
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// For templates the dates are forced to MinDateValue. For other subscriptions DateFin is
        /// computed when unset, and the start must be on or before the end; equal dates pass.
        /// </summary>
        private void CheckDateAbo(Abonnement abonnement)
        {
            // Si c'est un abonnement de type Modèle, les dates doivent être à '01/01/1900'
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                abonnement.DateDebut = MinDateValue;
                abonnement.DateFin = MinDateValue;
            }
            // Si ce n'est pas un abonnement modèle
            else
            {
                // La DateDebut doit être supérieure ou égale à '01/01/1900'
                CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

                // Si la DateFin n'est pas renseignée, elle est calculée
                if (abonnement.DateFin <= MinDateValue)
                {
                    // Uses Duree, TypeDureeAbonnement and TypePeriodicite as set on the object at
                    // this point.
                    abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);
                }

                // La DateFin doit être supérieure ou égale à '01/01/1900'
                CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

                // Si DateDebut est supérieure à DateFin
                if (abonnement.DateDebut > abonnement.DateFin)
                {
                    throw new ArgumentException("La date de début doit être inférieure à la date de fin !");
                }

                CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");

                CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
            }
        }

        /// <summary>
        /// On update, DateFin is recomputed only for non-template subscriptions whose DateFin is
        /// exactly DateTime.MinValue. It also needs a change to the duration, the duration type or
        /// the start date compared with the stored row. When none of these changed, nothing is
        /// checked or computed.
        /// </summary>
        private void CheckAboDateUpdate(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                //Si date de fin non renseignée
                if (abonnement.DateFin == DateTime.MinValue)
                {
                    // Compares the enum as an int against the stored AB_TypeDuree column.
                    if (!((abonnement.Duree == oldAbonnement.AB_Duree &&
                          (int)abonnement.TypeDureeAbonnement == oldAbonnement.AB_TypeDuree &&
                          abonnement.DateDebut == oldAbonnement.AB_Debut)))
                    {
                        // La DateDebut doit être supérieure ou égale à '01/01/1900'
                        CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

                        // Si la DateFin n'est pas renseignée, elle est calculée
                        if (abonnement.DateFin <= MinDateValue)
                        {
                            abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);
                        }

                        // La DateFin doit être supérieure ou égale à '01/01/1900'
                        CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

                        // Si DateDebut est supérieure à DateFin
                        if (abonnement.DateDebut > abonnement.DateFin)
                        {
                            throw new ArgumentException("La date de début doit être inférieure à la date de fin !");
                        }

                        CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");

                        CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
                    }
                }
            }
        }

        private void CheckDateValideApplicationVersion(DateTime date, string nomPropriete)
        {
        }

        /// <summary>
        /// Computes the last day covered by a duration and then aligns it to the periodicity. For
        /// day, week, month and year durations the end is the start plus the duration, minus one
        /// day. The civil month and civil year durations instead end on the day before the first
        /// day of the month or year reached.
        /// </summary>
        private DateTime CalculDateFin(DateTime dateDebut, AbonnementTypeDuree typeDuree, int duree, AbonnementTypePeriodicite abonnementTypePeriodicite)
        {
            DateTime dateFin = DateTime.MinValue;

            switch (typeDuree)
            {
                case AbonnementTypeDuree.Jours:
                    // A 30-day duration from 01/01/2024 gives 31/01/2024, minus one day, which is
                    // 30/01/2024.
                    dateFin = dateDebut.AddDays(duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.Semaine:
                    dateFin = dateDebut.AddDays(7 * duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.Mois:
                    // AddMonths keeps the day of month where it can and clamps it otherwise. So
                    // 31/01/2024 plus one month is 29/02/2024, and the end becomes 28/02/2024.
                    dateFin = dateDebut.AddMonths(duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.MoisCivil:
                    // From 15/01/2024 with one month: adding gives 15/02/2024, taking the 1st
                    // gives 01/02/2024, and the end is 31/01/2024.
                    DateTime temp = dateDebut.AddMonths(duree);
                    temp = new DateTime(temp.Year, temp.Month, 1);
                    dateFin = temp.AddDays(-1);
                    break;

                case AbonnementTypeDuree.Annee:
                    dateFin = dateDebut.AddYears(duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.AnneeCivile:
                    // From 15/03/2024 with one year: adding gives 15/03/2025, taking 1 January
                    // gives 01/01/2025, and the end is 31/12/2024.
                    DateTime dateAtteinte = dateDebut.AddYears(duree);
                    dateAtteinte = new DateTime(dateAtteinte.Year, 1, 1);
                    dateFin = dateAtteinte.AddDays(-1);
                    break;

                default:
                    // A duration type not listed above throws instead of returning a default date.
                    throw new ArgumentException("Impossibilité de calculer la date de fin d'abonnement !");
            }

            switch (abonnementTypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    // FinMois moves the end to the last day of the end date's month. For example,
                    // 14/04/2024 becomes 30/04/2024.
                    return new DateTime(dateFin.Year, dateFin.Month, 1).AddMonths(1).AddDays(-1);

                case AbonnementTypePeriodicite.AnneeCivile:
                    // Moves the end to 31 December of the end date's year, dropping any time of
                    // day.
                    return new DateTime(dateFin.Year, 12, 31);

                default:
                    // Any other periodicity keeps the computed day and only drops the time of day.
                    return dateFin.Date;
            }
        }

        /// <summary>
        /// Only dates strictly before MinDateValue fail; MinDateValue itself passes.
        /// </summary>
        private void CheckDateGreaterThanMinDate(DateTime date, string dateLabel)
        {
            if (date < MinDateValue)
            {
                throw new ArgumentException(string.Format("{0} invalide {1} !", dateLabel, date));
            }
        }

        /// <summary>
        /// The duration must be from 1 to 999, both ends included. A null subscription throws
        /// ArgumentNullException first.
        /// </summary>
        private void CheckDuree(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnement.Duree > 999 || abonnement.Duree < 1)
            {
                throw new ArgumentException(string.Format("La durée d'un abonnement doit être comprise entre 1 et 999 ! [Valeur de durée = {0}]", abonnement.Duree));
            }
        }

        /// <summary>
        /// The notice period must be from 0 to 999, both ends included. Zero means no notice.
        /// </summary>
        private void CheckDelaiPreavis(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnement.DelaiPreavis < 0 || abonnement.DelaiPreavis > 999)
            {
                throw new ArgumentException(string.Format("Le délai de préavis doit être compris entre 0 et 999 ! [Valeur de délai de préavis = {0}]", abonnement.DelaiPreavis));
            }
        }

        /// <summary>
        /// Zero counts as valid; only negative values throw, with the message given by the caller.
        /// </summary>
        private void CheckValeurPositive(short valeur, string errorMessage)
        {
            if (valeur < 0)
            {
                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// The periodicity must be from 1 to 999, both ends included.
        /// </summary>
        private void CheckPeriodicite(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnement.Periodicite < 1 || abonnement.Periodicite > 999)
            {
                throw new ArgumentException(string.Format("La périodicité doit être comprise entre 1 et 999 ! [Périodicité = {0}]", abonnement.Periodicite));
            }
        }

        private void CheckOrInitializeTypeReconduction(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // -1 is treated as "not set" and replaced by Aucune. Any other value, even one outside
            // the enum, is kept.
            if ((int)abonnement.TypeReconduction == -1)
            {
                abonnement.TypeReconduction = AbonnementReconduction.Aucune;
            }
        }

        /// <summary>
        /// Checks the range of the generated document type for each third-party type: 0 to 6 for
        /// client and internal, 0 to 5 for supplier. Other third-party types are not checked.
        /// </summary>
        private void CheckTypePieceGenere(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                    {
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements client doit être comprise entre 0 et 6 !");
                    }
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 5)
                    {
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements fournisseur doit être comprise entre 0 et 5 !");
                    }
                    break;

                case AbonnementTypeTiers.Interne:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                    {
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements interne doit être comprise entre 0 et 6 !");
                    }

                    // The document type is 40 plus the generated type, so a value of 2 gives
                    // TypeDocument 42. The next line throws if no internal document information
                    // exists for it.
                    TypeDocument typeDocument = (TypeDocument)(10 * 4 + abonnement.TypePieceGeneree); //On obtient la constante de type de document à partir des contantes parentes
                    GetDocumentInterneInfoThrowArgumentExceptionIfNull(typeDocument);
                    break;

                default:
                    break;
            }
        }

        #endregion Trucs divers

        #endregion Private methods
    }
}
