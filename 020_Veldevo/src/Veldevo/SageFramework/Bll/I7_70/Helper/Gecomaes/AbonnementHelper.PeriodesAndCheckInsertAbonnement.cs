/*
 * Validates subscription (Abonnement) data before it is written, and replaces or deletes a
 * subscription's periods in the F_ABOPERIODE table. The insert checks do more than throw
 * ArgumentException on bad input: they also fill in defaults on the Abonnement they receive, such
 * as DateFin computed from DateDebut and the duration. DefinirHistorique validates a whole list of
 * periods and fills in missing generation dates. Then, in one transaction, it deletes every stored
 * period of the subscription and inserts the new list. Deletions use parameterized SQL prefixed
 * with Context.SchemaPrefix. Both callers that delete first check that each affected subscription
 * is not in use.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Validates payment-condition lines and may mutate the caller's list. When a missing
        /// balancing line is allowed and every other line is a percentage summing to exactly 100,
        /// any Equilibre line is removed from the list. For example, 60% + 40% + Equilibre leaves
        /// only the two percentages. With 60% + 30%, or with any non-percentage line, an Equilibre
        /// line is still required. An empty list always ends in the "ligne d'équilibre" exception,
        /// because its sum is 0.
        /// </summary>
        internal void CheckValidity(List<ConditionReglement> listConditionReglement, bool ligneEquilibreManquanteAutorisee = false)
        {
            // At most one balancing line is accepted; this check runs before any removal, so a
            // list with two Equilibre lines never reaches the removal path.
            if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
            {
                throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");
            }

            // Lines are duplicates when both NbJour and IdReglement match. The same delay with a
            // different payment method is allowed.
            if (listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement }).Where(w => w.Count() > 1).Select(g => g.Key).Count() > 0)
            {
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");
            }

            bool mustCheckThatThereIsAnEquilibreLine = false;

            if (ligneEquilibreManquanteAutorisee)
            {
                List<ConditionReglement> lignesWithoutManquante = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();

                // True when the non-Equilibre lines are all percentages, including when there are
                // none.
                if (!lignesWithoutManquante.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage))
                {
                    if (lignesWithoutManquante.Sum(w => w.ValeurRepartition) == 100)
                    {
                        ConditionReglement ligneEquilibre = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);

                        if (ligneEquilibre != null)
                        {
                            listConditionReglement.Remove(ligneEquilibre);
                        }
                    }
                    else
                    {
                        // on vérifie si il y a une ligne d'équilibre
                        mustCheckThatThereIsAnEquilibreLine = true;
                    }
                }
                else
                {
                    // on vérifie si il y a une ligne d'équilibre
                    mustCheckThatThereIsAnEquilibreLine = true;
                }
            }
            else
            {
                // on vérifie si il y a une ligne d'équilibre
                mustCheckThatThereIsAnEquilibreLine = true;
            }


            if (mustCheckThatThereIsAnEquilibreLine)
            {
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                {
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
                }
            }
        }

        /// <summary>
        /// Replaces the full period history of a non-model subscription. Every stored period is
        /// deleted and the given list is inserted. All validation happens before the transaction,
        /// so a rejected list leaves the database untouched.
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

            // Throws if the subscription is in use, and returns it so its DateFin and generation
            // settings can be used below.
            Abonnement abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                throw new Exception("Il n'est pas possible de définir un historique sur un abonnement modèle !");
            }

            // An IdAbonnement of 0 marks a period not yet attached. It is overwritten with
            // idAbonnement once all checks pass.
            if (periodes.Any(p => p.IdAbonnement != idAbonnement && p.IdAbonnement != 0))
            {
                throw new ArgumentException("Le paramètre Id de chaque période doit soit être égal à l'idAbonnement soit valoir 0 !");
            }

            // Both bounds are limited by the subscription's DateFin. DateDebut is not compared
            // with the subscription's start.
            if (periodes.Any(p => p.DateDebut > abonnement.DateFin || p.DateFin > abonnement.DateFin))
            {
                throw new ArgumentException("Les paramètres DateDebut et DateFin ne doivent pas être supérieures à la date de fin de l'abonnement !");
            }

            // Zero-length periods are rejected as well, because DateFin must be strictly after
            // DateDebut.
            if (periodes.Where(p => p.DateFin <= p.DateDebut).Any())
            {
                throw new ArgumentException("La date de début d'une AbonnementPeriode doit être inférieure à sa date de fin !");
            }

            // Every period is compared with every other one, including itself. Strict comparisons
            // let a period end exactly where the next begins, and a period compared with itself
            // never matches. Two distinct periods with identical bounds are caught by a separate test.
            if (periodes.SelectMany(p1 => periodes, (p1, p2) => new { p1, p2 }).Where(a => (a.p1.DateDebut > a.p2.DateDebut && a.p1.DateDebut < a.p2.DateFin) || (a.p1.DateFin > a.p2.DateDebut && a.p1.DateFin < a.p2.DateFin) || (!ReferenceEquals(a.p1, a.p2) && a.p1.DateDebut == a.p2.DateDebut && a.p1.DateFin == a.p2.DateFin)).Select(a => a.p1).Any())
            {
                throw new ArgumentException("La période d'une AbonnementPeriode ne peut chevaucher la période d'un autre AbonnementPeriode !");
            }

            // Assignment happens only after validation, so a rejected list keeps its original ids.
            periodes.ForEach(p => p.IdAbonnement = idAbonnement);

            // Zero values mean an unused day slot and are dropped before computing generation
            // dates.
            IEnumerable<short> jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);

            foreach (AbonnementPeriode periode in periodes)
            {
                // Only periods without a generation date get a computed one. A DateGeneration
                // supplied by the caller is kept as is.
                if (periode.DateGeneration == DateTime.MinValue)
                {
                    periode.DateGeneration = GetDateCalculee(periode.DateDebut, periode.DateFin, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
                }
            }

            // The delete and the inserts share one transaction, so a failed insert does not leave
            // the subscription with no periods.
            ExecuteInTransaction(() =>
            {
                DeletePeriodes(idAbonnement);
                F_ABOPERIODERepository aboPeriodeRepository = GetNewF_ABOPERIODERepository();
                periodes.ForEach(p => aboPeriodeRepository.Insert(Map(p)));
            });
        }

        /// <summary>
        /// Removes every period row linked to the subscription through AB_No. The id is bound as a
        /// parameter; only the schema prefix is concatenated.
        /// </summary>
        void DeletePeriodes(int idAbonnement)
        {
            GenericRepository repository = new GenericRepository(Context);
            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE AB_No = @AB_No", new List<SqlParameter>
            {
                new SqlParameter("@AB_No", idAbonnement),
            });
        }

        void DeletePeriodesFromCbMarq(IEnumerable<int> cbMarqAboPeriondeList)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            List<string> paramNames = new List<string>();
            int index = 1;

            foreach (int cbMarqAboPeriond in cbMarqAboPeriondeList)
            {
                string paramName = string.Format("@param{0}", index);
                paramNames.Add(paramName);
                parameters.Add(new SqlParameter(paramName, cbMarqAboPeriond));
                index++;
            }

            GenericRepository repository = new GenericRepository(Context);
            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE cbmarq in (" + string.Join(",", paramNames) + ")", parameters);
        }


        /// <summary>
        /// Deletes individual periods by cbMarq, possibly across several subscriptions. Ids with no
        /// stored row are absent from the lookup result, so they are not part of the delete.
        /// </summary>
        internal void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            if (idPeriodeAbonnementList == null || idPeriodeAbonnementList.Count == 0)
            {
                throw new ArgumentNullException("idPeriodeAbonnementList");
            }

            // Duplicate ids are removed before building the IN criterion.
            Criteria aboPeriodeCriteria = new CriteriaIn(
                "cbMarq",
                true,
                idPeriodeAbonnementList.Distinct().Cast<object>().ToList());
            List<F_ABOPERIODE> aboPeriodesList = GetNewF_ABOPERIODERepository().GetByCriteria(aboPeriodeCriteria, null, 0, 0, null);
            // Each owning subscription is checked once. If any one is in use, the exception stops
            // the whole call before anything is deleted.
            aboPeriodesList.Select(no => no.AB_No).Distinct().ToList().ForEach(abo => CheckAbonnementThrowExceptionIfInUse(abo));

            ExecuteInTransaction(() => DeletePeriodesFromCbMarq(aboPeriodesList.Select(num => num.cbMarq)));
        }

        /// <summary>
        /// Insert path for internal subscriptions. Dates, duration, notice period, periodicity, day
        /// slots and reconduction are overwritten with fixed values, whatever the caller set.
        /// Tiers, model, souche, parameters, resiliation data and generated piece type still go
        /// through their check-or-initialize helpers.
        /// </summary>
        void CheckInsertAbonnementInterne(Abonnement abonnement)
        {
            CheckTiers(abonnement, true);
            CheckOrInitializeModele(abonnement);

            abonnement.Contrat = string.Empty;
            abonnement.DateDebut = MinDateValue;
            abonnement.DateFin = MinDateValue;
            abonnement.DateResiliation = MinDateValue;
            abonnement.DateFinAbonnement = MinDateValue;
            abonnement.DelaiPreavis = 0;
            // Duration 1 and periodicity 1 in days stay within the 1–999 ranges enforced on the
            // regular insert path.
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
            CheckTypePieceGenere(abonnement);
            abonnement.TypeReconduction = AbonnementReconduction.Aucune;
        }

        /// <summary>
        /// Insert path for regular subscriptions and models. CheckDuree runs before CheckDateAbo
        /// because CheckDateAbo can compute DateFin from Duree, so the duration is already known to
        /// be 1–999 when it is used.
        /// </summary>
        void CheckInsertAbonnement(Abonnement abonnement)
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

        /// <summary>
        /// Throws if a model with this name already exists for the given third-party type. A model
        /// of that name and type cached in AbonnementDico is refused without the database lookup.
        /// </summary>
        void CheckNomModeleInexistant(string nomModele, AbonnementTypeTiers aboTypeTiers)
        {
            // The in-memory match throws at once. The database query runs only when the cache has
            // no model of that name and tiers type.
            if (AbonnementDico.Values.FirstOrDefault(o => (o.Modele == nomModele) && (o.AbonnementType == AbonnementType.Modele) && (o.AbonnementTypeTiers == aboTypeTiers)) == null)
            {
                Criteria criteria = new CriteriaLogical(
                    LogicalOperator.And,
                    new Criteria[]
                    {
                        new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                        new CriteriaComparison("Modele", ComparisonOperator.Equals, nomModele),
                        new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers)
                    });

                List<Abonnement> aboList = GetAbonnementList(criteria, null, 0, 0);
                if (aboList.FirstOrDefault() != null)
                {
                    throw new ArgumentException(String.Concat("Il existe déjà un modèle d'abonnement portant le code '", nomModele, "'"));
                }
            }
            else
            {
                throw new ArgumentException(String.Concat("Il existe déjà un modèle d'abonnement portant le code '", nomModele, "'"));
            }
        }

        /// <summary>
        /// A model may have no tiers account; any other subscription must have one. When a number
        /// is given, the tiers must exist and match the subscription's tiers type. Internal
        /// subscriptions require a client, and other tiers types are not checked.
        /// </summary>
        void CheckTiers(Abonnement abonnement, bool nullAllowed)
        {
            bool hasEmptyNumeroTiers = String.IsNullOrWhiteSpace(abonnement.NumeroTiers);

            bool isModele = abonnement.AbonnementType == AbonnementType.Modele;

            if (isModele && hasEmptyNumeroTiers)
            {
                return;
            }

            if (!isModele && hasEmptyNumeroTiers)
            {
                throw new ArgumentException(String.Format("Un abonnement de type {0} doit avoir un compte tiers !", abonnement.AbonnementTypeTiers));
            }

            // Throws ArgumentException when no tiers matches the number.
            Tiers tiers = GetTiersThrowArgumentExceptionIfNull(abonnement.NumeroTiers);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    if (tiers is Client == false)
                    {
                        throw new ArgumentException(String.Concat("Le tiers '", tiers.NumeroTiers, "' n'est pas un client !"));
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    if (tiers is Fournisseur == false)
                    {
                        throw new ArgumentException(String.Concat("Le tiers '", tiers.NumeroTiers, "' n'est pas un fournisseur !"));
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                    if (tiers is Client == false)
                    {
                        throw new ArgumentException(String.Concat("Le tiers '", tiers.NumeroTiers, "' n'est pas un client !"));
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Models never carry dates, so both are forced to MinDateValue. For other subscriptions, a
        /// missing DateFin (at or below MinDateValue) is computed from the start, duration and
        /// periodicity. A start equal to the end is accepted, and both dates must not exceed
        /// DateMaxApplication.
        /// </summary>
        void CheckDateAbo(Abonnement abonnement)
        {
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                abonnement.DateDebut = MinDateValue;
                abonnement.DateFin = MinDateValue;
            }
            else
            {
                CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

                if (abonnement.DateFin <= MinDateValue)
                {
                    abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);
                }

                CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

                if (abonnement.DateDebut > abonnement.DateFin)
                {
                    throw new ArgumentException("La date de début doit être inférieure à la date de fin !");
                }

                CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
                CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
            }
        }

        /// <summary>
        /// On update, dates are re-derived and checked only when DateFin is DateTime.MinValue and
        /// at least one of Duree, TypeDureeAbonnement or DateDebut differs from the stored row. If
        /// these are unchanged, or a DateFin is supplied, nothing is checked here.
        /// </summary>
        void CheckAboDateUpdate(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                if (abonnement.DateFin == DateTime.MinValue
                    && !((abonnement.Duree == oldAbonnement.AB_Duree) && ((short)abonnement.TypeDureeAbonnement == oldAbonnement.AB_TypeDuree) && (abonnement.DateDebut == oldAbonnement.AB_Debut)))
                {

                    CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");
                    
                    if (abonnement.DateFin <= MinDateValue)
                    {
                        abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);
                    }

                    CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

                    if (abonnement.DateDebut > abonnement.DateFin)
                    {
                        throw new ArgumentException("La date de début doit être inférieure à la date de fin !");
                    }

                    CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
                    CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
                }
            }
        }

        /// <summary>
        /// Upper bound on any date, with the limit and the version string included in the message.
        /// </summary>
        void CheckDateValideApplicationVersion(DateTime date, string nomPropriete)
        {
            if (date > DateMaxApplication)
            {
                throw new ArgumentException(string.Format("La propriété {0} est à une date supérieure à la date maximale {1} autorisée par la version {2}", nomPropriete, DateMaxApplication, VersionSageString));
            }
        }

        /// <summary>
        /// The end date is the last day covered by the duration. Jours with duree 30 ends 29 days
        /// after the start. AddMonths and AddYears clamp to month length, so a one-month term
        /// starting on the 31st ends the day before the last day of a shorter following month. The
        /// civil variants end on the last day before the month or year reached: MoisCivil with
        /// duree 1 ends on the last day of the start month, and AnneeCivile with duree 1 on the
        /// last day of the start year.
        /// </summary>
        DateTime CalculDateFin(DateTime dateDebut, AbonnementTypeDuree typeDuree, int duree, AbonnementTypePeriodicite abonnementTypePeriodicite)
        {
            DateTime dateFin = DateTime.MinValue;
            switch (typeDuree)
            {
                case AbonnementTypeDuree.Jours:

                    dateFin = dateDebut.AddDays(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.Semaine:
                    dateFin = dateDebut.AddDays(7 * duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.Mois:
                    dateFin = dateDebut.AddMonths(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.MoisCivil:
                    DateTime mois = dateDebut.AddMonths(duree);
                    mois = new DateTime(mois.Year, mois.Month, 1);
                    dateFin = mois.AddDays(-1);
                    break;
                case AbonnementTypeDuree.Annee:
                    dateFin = dateDebut.AddYears(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.AnneeCivile:
                    DateTime annee = dateDebut.AddYears(duree);
                    annee = new DateTime(annee.Year, 1, 1);
                    dateFin = annee.AddDays(-1);
                    break;
                default:
                    throw new ArgumentException("Impossibilité de calculer la date de fin d'abonnement !");
            }

            // Periodicity can move the computed end. MoisCivil sets it to the day before the first
            // of dateFin's month, AnneeCivile to 31 December of dateFin's year. Any other
            // periodicity keeps the date and drops the time part.
            switch (abonnementTypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    return new DateTime(dateFin.Year, dateFin.Month, 1).AddDays(-1);
                case AbonnementTypePeriodicite.AnneeCivile:
                    return new DateTime(dateFin.Year, 12, 31);
                default:
                    return dateFin.Date;
            }
        }

        /// <summary>
        /// Equality with MinDateValue passes. Callers that need a real date first replace values at
        /// or below MinDateValue.
        /// </summary>
        void CheckDateGreaterThanMinDate(DateTime date, string dateLabel)
        {
            if (date < MinDateValue)
            {
                throw new ArgumentException(String.Format("{0} invalide {1} !", dateLabel, date));
            }
        }

        void CheckDuree(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Bounds are inclusive: 1 and 999 are both accepted, and 0 or negative durations are
            // refused.
            if (abonnement.Duree > 999 || abonnement.Duree < 1)
            {
                throw new ArgumentException(String.Format("La durée d'un abonnement doit être comprise entre 1 et 999 ! [Valeur de durée = {0}]", abonnement.Duree));
            }
        }

        void CheckDelaiPreavis(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Inclusive range 0–999; unlike the duration, a notice period of 0 is valid.
            if (abonnement.DelaiPreavis < 0 || abonnement.DelaiPreavis > 999)
            {
                throw new ArgumentException(String.Format("Le délai de préavis doit être compris entre 0 et 999 ! [Valeur de délai de préavis = {0}]", abonnement.DelaiPreavis));
            }
        }

        /// <summary>
        /// Zero counts as valid; only strictly negative values throw.
        /// </summary>
        void CheckValeurPositive(short valeur, String errorMessage)
        {
            if (valeur < 0)
            {
                throw new ArgumentException(errorMessage);
            }
        }

        void CheckPeriodicite(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Inclusive range 1–999.
            if (abonnement.Periodicite < 1 || abonnement.Periodicite > 999)
            {
                throw new ArgumentException(String.Format("La périodicité doit être comprise entre 1 et 999 ! [Périodicité = {0}]", abonnement.Periodicite));
            }
        }

        void CheckOrInitializeTypeReconduction(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Only NonDefini is replaced, with Aucune; every other reconduction type is kept.
            if (abonnement.TypeReconduction == AbonnementReconduction.NonDefini)
            {
                abonnement.TypeReconduction = AbonnementReconduction.Aucune;
            }
        }
    }
}
