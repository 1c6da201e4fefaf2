/*
 * Validates and normalises subscriptions and their payment conditions, and replaces or deletes
 * their generation periods in the database. Period writes first pass input checks and an in-use
 * check on the subscription, then run through ExecuteInTransaction. Defaults are filled in where
 * needed, such as generation dates and the end date. The insert checks run a fixed sequence of
 * per-field checks that throw ArgumentException on the first rule broken, and several of them
 * write defaults back into the Abonnement they receive. CalculDateFin is shared by the insert and
 * update date checks, so both derive an end date the same way.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Internal funcs

        /// <summary>
        /// Validates a list of payment conditions and may remove one line from it, so the caller's
        /// list can come back shorter. It requires at most one Equilibre line and unique
        /// NbJour/IdReglement pairs. When ligneEquilibreManquanteAutorisee is false, an Equilibre
        /// line is also mandatory.
        /// </summary>
        internal void CheckValidity(List<ConditionReglement> listConditionReglement, bool ligneEquilibreManquanteAutorisee = false)
        {
            if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
            {
                throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");
            }
            // Grouping on the pair finds duplicates. For example, two lines with NbJour 30 and the
            // same IdReglement form a group of two and throw, while 30 and 60 with the same
            // IdReglement pass.
            if (listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement }).Where(w => w.Count() > 1).Select(g => g.Key).Count() > 0)
            {
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");
            }

            // Dans le cas de la gestion des abonnement auto, il est possible d'avoir une liste de condition de réglement sans ligne d'équilibre et avec une repartition à 100%
            // alors dans ce cas on retire cette ligne qui ne sert a rien visuellement car considérée comme une ligne d'équilibre car pointe sur l'échéance 0
            var ret = false;

            if (ligneEquilibreManquanteAutorisee)
            {
                // The Equilibre line is left out here so that only the distributed lines are
                // tested for being all Pourcentage.
                var listeClone = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();  // clone la liste sans les lignes "Equilibre"
                // An empty filtered list also passes this test, because Any is false on no
                // elements. Its sum is then 0, so it falls to the branch that requires an
                // Equilibre line.
                if (listeClone.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage) == false)   // si toutes les lignes sont en pourcentage
                {
                    // alors on check si les pourcentages de repartition sont tous remplis
                    if (listeClone.Sum(w => w.ValeurRepartition) == 100)
                    {
                        // si repartition 100% alors on enlève la ligne equilibre car sert a rien et dans l'affichage on aura pas de convertion de montant "décimal=>double"
                        ConditionReglement ret2 = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);
                        // Example: lines of 60% and 40% plus an Equilibre line sum to 100, so the
                        // Equilibre line is removed and ret stays false. With 60% and 30% the sum
                        // is 90, ret becomes true, and the Equilibre line must exist.
                        if (ret2 != null) { listConditionReglement.Remove(ret2); }
                    }
                    else
                    {
                        ret = true;
                    }
                }
                else
                {
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }

            // ret is true in every path except a 100% percentage split with the missing line
            // allowed, and only that path may end without an Equilibre line.
            if (ret)
            {
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                {
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
                }
            }
        }

        /// <summary>
        /// Replaces the whole period history of a non-model subscription with the given list.
        /// Existing rows are deleted and each given period is inserted, inside one
        /// ExecuteInTransaction call. The list is validated first, then mutated: IdAbonnement is
        /// set and missing DateGeneration values are computed, so the caller sees these changes.
        /// </summary>
        internal void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            if (idAbonnement <= 0)
            {
                throw new ArgumentException("idAbonnement");
            }
            if ((periodes == null) || (periodes.Count == 0))
            {
                throw new ArgumentNullException("periodes");
            }

            // The subscription is loaded through the in-use check before any period is examined,
            // so a subscription in use fails before validation of the list.
            var abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                throw new Exception("Il n'est pas possible de définir un historique sur un abonnement modèle !");
            }

            if (periodes.Any(p => p.IdAbonnement != idAbonnement && p.IdAbonnement != 0))
            {
                throw new ArgumentException("Le paramètre Id de chaque période doit soit être égal à l'idAbonnement soit valoir 0 !");
            }
            if (periodes.Any(p => p.DateDebut > abonnement.DateFin || p.DateFin > abonnement.DateFin))
            {
                throw new ArgumentException("Les paramètres DateDebut et DateFin ne doivent pas être supérieures à la date de fin de l'abonnement !");
            }
            // Rejects both reversed and zero-length periods, since equal start and end dates also
            // fail.
            if (periodes.Where(p => p.DateFin <= p.DateDebut).Any())
            {
                throw new ArgumentException("La date de début d'une AbonnementPeriode doit être inférieure à sa date de fin !");
            }
            // Two periods overlap when a start or end of one falls strictly inside the other.
            // Shared boundaries are allowed, so a period may end on the day the next one starts.
            // Two distinct identical periods are caught as well. Comparing every pair makes this
            // quadratic in the number of periods.
            if (periodes.SelectMany(p1 => periodes, (p1, p2) => new { p1, p2 }).Where(a => (a.p1.DateDebut > a.p2.DateDebut && a.p1.DateDebut < a.p2.DateFin) || (a.p1.DateFin > a.p2.DateDebut && a.p1.DateFin < a.p2.DateFin) || (!ReferenceEquals(a.p1, a.p2) && a.p1.DateDebut == a.p2.DateDebut && a.p1.DateFin == a.p2.DateFin)).Select(a => a.p1).Any())
            {
                throw new ArgumentException("La période d'une AbonnementPeriode ne peut chevaucher la période d'un autre AbonnementPeriode !");
            }
            periodes.ForEach(p => p.IdAbonnement = idAbonnement);
            // Zero entries are dropped so that only filled-in generation days are passed to the
            // date calculation.
            var jourTombeeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
            foreach (var periode in periodes)
            {
                // DateTime.MinValue marks a generation date that was not supplied, and only those
                // are computed; a supplied value is kept as given.
                if (periode.DateGeneration == DateTime.MinValue)
                {
                    periode.DateGeneration = GetDateCalculee(periode.DateDebut, periode.DateFin, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeeGenerationCollection);
                }
            }

            ExecuteInTransaction(() =>
            {
                // Deleting by AB_No removes every stored period of the subscription, including
                // ones absent from the new list, before the inserts run.
                DeletePeriodes(idAbonnement);
                var repo = GetNewF_ABOPERIODERepository();
                periodes.ForEach(p => repo.Insert(Map(p)));
            });
        }

        // supprime uniquement les periodes
        private void DeletePeriodes(int idAbonnement)
        {
            var queryData = new GenericRepository(Context);
            queryData.ExecuteQuery(
                "DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE AB_No = @AB_No",
                new List<SqlParameter>
                {
                    new SqlParameter("@AB_No", idAbonnement),
                });
        }

        private void DeletePeriodesFromCbMarq(IEnumerable<int> cbMarqAboPeriondeList)
        {
            var sqlParams = new List<SqlParameter>();
            var sqlParamsNames = new List<string>();
            var index = 1;

            foreach (var idPeriode in cbMarqAboPeriondeList)
            {
                var paramName = $"@param{index}";
                sqlParamsNames.Add(paramName);
                sqlParams.Add(new SqlParameter(paramName, idPeriode));
                index++;
            }

            // The early return avoids running "in ()", which is not valid SQL, when the sequence
            // is empty.
            if (sqlParamsNames.Count == 0)
            {
                return;
            }

            var queryData = new GenericRepository(Context);
            queryData.ExecuteQuery(
                "DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE cbmarq in (" + string.Join(",", sqlParamsNames) + ")", sqlParams);
        }

        /// <summary>
        /// Deletes periods by cbMarq after checking that none of their subscriptions is in use. A
        /// null or empty list throws before any query.
        /// </summary>
        internal void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            if ((idPeriodeAbonnementList == null) || (idPeriodeAbonnementList.Count == 0))
            {
                throw new ArgumentNullException("idPeriodeAbonnementList");
            }

            // on répupère la liste des périodes
            var critPeriode = new CriteriaIn("cbMarq", true, idPeriodeAbonnementList.Distinct().Cast<object>().ToList());
            // Ids with no matching row are silently ignored. If none match, nothing is deleted.
            var aboPeriodesList = GetNewF_ABOPERIODERepository().GetByCriteria(critPeriode);

            // on en déduit les abonnements.
            var idAboList = aboPeriodesList.Select(no => no.AB_No).Distinct().ToList();

            // pour chaque abonnement on check si pas un abonnement traité
            idAboList.ForEach(abo => CheckAbonnementThrowExceptionIfInUse(abo));

            // SUPPRESSION DES PERIODES
            ExecuteInTransaction(() =>
            {
                // Only the cbMarq values of rows actually found are deleted, not the raw input
                // list.
                DeletePeriodesFromCbMarq(aboPeriodesList.Select(num => num.cbMarq));
            });
        }

        #endregion

        #region Ancien helper (et ses dependances)

        #region Check de validité d'un abonnement (création / update)

        /// <summary>
        /// Normalises a subscription for the internal path. The tiers is checked with nullAllowed
        /// set and the model and souche are checked or initialised. Dates, preavis, delivery and
        /// generation days, durations and types are all overwritten with fixed neutral values, so
        /// whatever the caller set for them is discarded.
        /// </summary>
        private void CheckInsertAbonnementInterne(Abonnement abonnement)
        {
            CheckTiers(abonnement, nullAllowed: true);
            CheckOrInitializeModele(abonnement);
            abonnement.Contrat = string.Empty;
            abonnement.DateDebut = MinDateValue;
            abonnement.DateFin = MinDateValue;
            abonnement.DateResiliation = MinDateValue;
            abonnement.DateFinAbonnement = MinDateValue;
            abonnement.DelaiPreavis = 0;
            // Duree and Periodicite are set to 1 rather than 0, which matches the 1 to 999 range
            // that CheckDuree and CheckPeriodicite enforce on the normal path.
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
        /// Runs the full creation checks in order, each throwing on the first broken rule.
        /// CheckDuree runs before CheckDateAbo, so Duree is already known to be within 1 to 999
        /// when CheckDateAbo may use it to compute DateFin.
        /// </summary>
        private void CheckInsertAbonnement(Abonnement abonnement)
        {
            CheckTiers(abonnement);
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
        /// Throws if a model with this code and tiers type exists. The cached AbonnementDico is
        /// searched first, and the database is queried only when the cache has no match. Either hit
        /// produces the same message.
        /// </summary>
        private void CheckNomModeleInexistant(string nomModele, AbonnementTypeTiers aboTypeTiers)
        {
            // On check déjà le cache :
            if (AbonnementDico.Values.FirstOrDefault(o => o.Modele == nomModele && o.AbonnementType == AbonnementType.Modele && o.AbonnementTypeTiers == aboTypeTiers) == null)
            {
                // Si pas trouver dans le cache, on check en BDD :
                Criteria critModele = new CriteriaLogical(LogicalOperator.And, new Criteria[] { new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele), new CriteriaComparison("Modele", ComparisonOperator.Equals, nomModele), new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers) });
                if (GetAbonnementList(critModele).FirstOrDefault() != null)
                {
                    throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
                }
            }
            else
            {
                throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
            }
        }

        /// <summary>
        /// Verifies that the tiers number resolves to a tiers of the right kind for the
        /// subscription type. Only a model may have a blank number, and blank includes
        /// whitespace-only.
        /// </summary>
        private void CheckTiers(Abonnement abonnement, bool nullAllowed = false)
        {
            bool isNumeroTiersNull = string.IsNullOrWhiteSpace(abonnement.NumeroTiers);
            bool isModele = abonnement.AbonnementType == AbonnementType.Modele;

            if (isModele && isNumeroTiersNull)
            {
                return;
            }
            if (!isModele && isNumeroTiersNull)
            {
                throw new ArgumentException($"Un abonnement de type {abonnement.AbonnementTypeTiers} doit avoir un compte tiers !");
            }

            // The lookup throws ArgumentException when the number matches no tiers, so the switch
            // always receives a tiers.
            Tiers tiers = GetTiersThrowArgumentExceptionIfNull(abonnement.NumeroTiers);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                // Interne subscriptions must point at a client, just like Client subscriptions.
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
                // Any other tiers type is accepted without a kind check.
                default:
                    break;
            }
        }

        /// <summary>
        /// Models get both dates reset to MinDateValue and skip every other date check. For other
        /// subscriptions, DateDebut must not be earlier than MinDateValue, and an unset DateFin is
        /// derived from DateDebut, Duree and the two type fields. The start must not be after the
        /// end, so equal dates pass.
        /// </summary>
        private void CheckDateAbo(Abonnement abonnement)
        {
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                abonnement.DateDebut = MinDateValue;
                abonnement.DateFin = MinDateValue;
                return;
            }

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

        /// <summary>
        /// During an update, the end date is derived again only when DateFin was left at
        /// DateTime.MinValue and at least one of duration, duration type or start date differs from
        /// the stored row. If all three match, nothing is checked and DateFin is left unchanged.
        /// </summary>
        private void CheckAboDateUpdate(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                return;
            }

            // si la date de fin est renseignée, on ne modifie rien
            if (abonnement.DateFin != DateTime.MinValue)
            {
                return;
            }

            if (!(abonnement.Duree == oldAbonnement.AB_Duree && (int)abonnement.TypeDureeAbonnement == oldAbonnement.AB_TypeDuree && abonnement.DateDebut == oldAbonnement.AB_Debut))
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

        private void CheckDateValideApplicationVersion(DateTime date, string nomPropriete)
        {
            // Depuis la version V5 On s'autorise à venir positionner les dates hors exercice.
        }

        /// <summary>
        /// Computes the last day covered from the start date. The duration type is applied first,
        /// then the periodicity type may push the result to a calendar boundary. An unknown
        /// duration type throws.
        /// </summary>
        private DateTime CalculDateFin(DateTime dateDebut, AbonnementTypeDuree typeDuree, int duree, AbonnementTypePeriodicite abonnementTypePeriodicite)
        {
            var dateFin = DateTime.MinValue;

            switch (typeDuree)
            {
                case AbonnementTypeDuree.Jours:
                    // The -1 makes the end date inclusive. For example, Duree 30 from the 1st of
                    // January gives the 30th of January, and Duree 1 gives the start day itself.
                    dateFin = dateDebut.AddDays(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.Semaine:
                    dateFin = dateDebut.AddDays(duree * 7).AddDays(-1);
                    break;
                case AbonnementTypeDuree.Mois:
                    dateFin = dateDebut.AddMonths(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.MoisCivil:
                    // Calendar-month durations end on the last day of the month before the shifted
                    // date. For example, a start of 15 January with Duree 1 gives 15 February,
                    // then 1 February, then 31 January.
                    var fin = dateDebut.AddMonths(duree);
                    fin = new DateTime(fin.Year, fin.Month, 1);
                    dateFin = fin.AddDays(-1);
                    break;
                case AbonnementTypeDuree.Annee:
                    dateFin = dateDebut.AddYears(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.AnneeCivile:
                    // For a start of 15 March with Duree 1, this gives 1 January of the next year,
                    // minus one day, which is 31 December of the start year.
                    var fin2 = dateDebut.AddYears(duree);
                    fin2 = new DateTime(fin2.Year, 1, 1);
                    dateFin = fin2.AddDays(-1);
                    break;
                default:
                    throw new ArgumentException("Impossibilité de calculer la date de fin d'abonnement !");
            }

            switch (abonnementTypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    // With whole-month periodicity, the end is moved to the last day of its month,
                    // so 14 March becomes 31 March and 31 March stays.
                    return new DateTime(dateFin.Year, dateFin.Month, 1).AddMonths(1).AddDays(-1); // on test fin de mois en fct du BO
                case AbonnementTypePeriodicite.AnneeCivile:
                    // With calendar-year periodicity, the end moves to 31 December of the end
                    // date's year.
                    return new DateTime(dateFin.Year, 12, 31);
                default:
                    return dateFin.Date; // on retire les Time
            }
        }

        /// <summary>
        /// Only dates strictly earlier than MinDateValue are rejected, so MinDateValue itself
        /// passes.
        /// </summary>
        private void CheckDateGreaterThanMinDate(DateTime date, string dateLabel)
        {
            if (date < MinDateValue)
            {
                throw new ArgumentException(string.Format("{0} invalide {1} !", dateLabel, date));
            }
        }

        private void CheckDuree(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            // Both bounds are inclusive, so 1 and 999 are accepted while 0 and 1000 throw, with
            // the offending value in the message.
            if ((abonnement.Duree > 999) || (abonnement.Duree < 1))
            {
                throw new ArgumentException(string.Format("La durée d'un abonnement doit être comprise entre 1 et 999 ! [Valeur de durée = {0}]", abonnement.Duree));
            }
        }

        private void CheckDelaiPreavis(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            // Zero is allowed for the notice period, unlike duration and periodicity, which start
            // at 1.
            if ((abonnement.DelaiPreavis < 0) || (abonnement.DelaiPreavis > 999))
            {
                throw new ArgumentException(string.Format("Le délai de préavis doit être compris entre 0 et 999 ! [Valeur de délai de préavis = {0}]", abonnement.DelaiPreavis));
            }
        }

        private void CheckValeurPositive(short valeur, string errorMessage)
        {
            if (valeur < 0)
            {
                throw new ArgumentException(errorMessage);
            }
        }

        private void CheckPeriodicite(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if ((abonnement.Periodicite < 1) || (abonnement.Periodicite > 999))
            {
                throw new ArgumentException(string.Format("La périodicité doit être comprise entre 1 et 999 ! [Périodicité = {0}]", abonnement.Periodicite));
            }
        }

        /// <summary>
        /// A TypeReconduction of -1 is treated as unset and replaced by Aucune; any other value is
        /// left unchanged.
        /// </summary>
        private void CheckOrInitializeTypeReconduction(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if ((int)abonnement.TypeReconduction == -1)
            {
                abonnement.TypeReconduction = AbonnementReconduction.Aucune;
            }
        }

        #endregion
        #endregion
    }
}
