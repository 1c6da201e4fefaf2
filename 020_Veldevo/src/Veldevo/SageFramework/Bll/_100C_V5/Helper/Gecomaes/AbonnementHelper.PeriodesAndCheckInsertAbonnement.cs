/*
 * Validates and prepares subscription data before it is written: payment-condition lists, period
 * histories, new subscriptions and their dates. It also deletes stored subscription periods.
 * DefinirHistorique checks the submitted periods against the stored subscription and against each
 * other, fills missing generation dates, then replaces all stored periods of that subscription in
 * one transaction. DeleteAbonnementsPeriodes loads the targeted rows, checks each parent
 * subscription, then deletes by cbMarq. CheckInsertAbonnement and CheckInsertAbonnementInterne run
 * a fixed sequence of checks and initialisers that validate and change the Abonnement in place,
 * with CalculDateFin supplying an end date when none is given.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using System.Linq;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V5;
using Veldevo.SageFramework.Dal.Common;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;


namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Classe mettant à dispostion des fonctions permettant 
    /// la gestion d'abonnement pour la version 100C_V5 du logiciel GECOMAES.
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Validates a payment-condition list and may remove its balance line; the list passed in
        /// is modified in place. At most one Equilibre line is allowed, and no two lines may share
        /// both NbJour and IdReglement. When ligneEquilibreManquanteAutorisee is false, a balance
        /// line is always required.
        /// </summary>
        internal void CheckValidity(List<ConditionReglement> listConditionReglement, bool ligneEquilibreManquanteAutorisee = false)
        {
            if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
            {
                throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");
            }
            // Groups by the (NbJour, IdReglement) pair. For example, lines (30, 2) and (30, 2)
            // form a group of two and throw, while (30, 2) and (60, 2) pass.
            if (listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement }).Where(w => w.Count() > 1).Select(g => g.Key).Count() > 0)
            {
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");
            }
            bool ligneEquilibreTestOK = false;
            // In the permissive mode, the balance line becomes unnecessary when all other lines
            // are percentages totalling exactly 100. For example, 60% + 40% passes and any
            // Equilibre line is dropped from the list. 60% alone, or an empty list (sum 0), still
            // needs one.
            if (ligneEquilibreManquanteAutorisee)
            {
                List<ConditionReglement> lc = listConditionReglement.Where(o => (o.TypeRepartition != TypeRepartitionReglement.Equilibre)).ToList();

                if (!lc.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage) && lc.Sum(w => w.ValeurRepartition) == 100)
                {
                    var ligneEquilibre = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);
                    if (ligneEquilibre != null)
                    {
                        listConditionReglement.Remove(ligneEquilibre);
                    }
                    // Returning here skips the final requirement, so a list with full percentage
                    // coverage is accepted with or without its balance line.
                    return;
                }
                ligneEquilibreTestOK = true;
            }
            else
            {
                ligneEquilibreTestOK = true;
            }
            // Reached in both modes whenever the percentage shortcut did not return, so the
            // balance-line requirement applies to every other case.
            if (ligneEquilibreTestOK)
            {
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                {
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
                }
            }
        }

        /// <summary>
        /// Replaces the whole stored period history of a non-model subscription with the given
        /// periods. All checks and the generation-date fill happen before the transaction, so the
        /// period objects are updated (IdAbonnement, DateGeneration) even if the later database
        /// work fails.
        /// </summary>
        internal void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            if (idAbonnement <= 0) throw new ArgumentException("idAbonnement");
            if (periodes == null || periodes.Count == 0) throw new ArgumentNullException("periodes");

            Abonnement vAbonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            if (vAbonnement.AbonnementType == AbonnementType.Modele)
            {
                throw new Exception("Il n'est pas possible de définir un historique sur un abonnement modèle !");
            }
            // Periods may arrive unassigned (0) or already bound to this subscription; any other
            // id is rejected rather than moved.
            if (periodes.Any(p => p.IdAbonnement != idAbonnement && p.IdAbonnement != 0))
            {
                throw new ArgumentException("Le paramètre Id de chaque période doit soit être égal à l'idAbonnement soit valoir 0 !");
            }
            // Only the subscription's end date bounds the periods; nothing here compares them with
            // its start date.
            if (periodes.Any(p => p.DateDebut > vAbonnement.DateFin || p.DateFin > vAbonnement.DateFin))
            {
                throw new ArgumentException("Les paramètres DateDebut et DateFin ne doivent pas être supérieures à la date de fin de l'abonnement !");
            }
            // Equal start and end also fail, so every period spans some time.
            if (periodes.Where(p => (p.DateFin <= p.DateDebut)).Any())
            {
                throw new ArgumentException("La date de début d'une AbonnementPeriode doit être inférieure à sa date de fin !");
            }
            // Calcule Cartésien : comparaison 2 à 2 des éléments de la liste periodes
            if (periodes.SelectMany(p1 => periodes, (p1, p2) => new { p1 = p1, p2 = p2 }).Where
                (a => a.p1.DateDebut > a.p2.DateDebut && a.p1.DateDebut < a.p2.DateFin || a.p1.DateFin > a.p2.DateDebut && a.p1.DateFin < a.p2.DateFin || !ReferenceEquals(a.p1, a.p2) && a.p1.DateDebut == a.p2.DateDebut && a.p1.DateFin == a.p2.DateFin).Select(a => a.p1).Any())
            {
                // Pairs are tested in both orders, so a period wholly inside another is caught
                // through its own start: [1 Feb, 15 Feb] inside [1 Jan, 1 Mar] is rejected. Bounds
                // compare strictly, so [1 Jan, 1 Feb] followed by [1 Feb, 1 Mar] is allowed.
                // Identical bounds count only between distinct objects, so a period never
                // conflicts with itself.
                throw new ArgumentException("La période d'une AbonnementPeriode ne peut chevaucher la période d'un autre AbonnementPeriode !");
            }

            // After validation, periods sent with IdAbonnement 0 are bound to this subscription
            // before mapping.
            periodes.ForEach(p => p.IdAbonnement = idAbonnement);

            // Valeurs constantes
            var normalizedJtgArray = GetJourTombeGenerationCollection(vAbonnement).Where(o => o != 0);

            foreach (AbonnementPeriode vAboPeriode in periodes)
            {
                // Only periods without a generation date (DateTime.MinValue) get one computed from
                // their bounds and the subscription's generation settings; caller-supplied dates
                // are kept. The non-zero jour-tombée sequence passed along is a lazy query,
                // evaluated again on each use.
                if (vAboPeriode.DateGeneration == DateTime.MinValue)
                {
                    vAboPeriode.DateGeneration = GetDateCalculee
                        (vAboPeriode.DateDebut, vAboPeriode.DateFin, vAbonnement.NbJoursGeneration, vAbonnement.TypeGeneration, normalizedJtgArray);
                }
            }
            // Delete and reinsert run in one transaction so the subscription is not left with a
            // partial history. The delete removes every stored period of the subscription, not
            // only those overlapping the new ones.
            ExecuteInTransaction(() =>
            {
                DeletePeriodes(idAbonnement);

                F_ABOPERIODERepository repository = GetNewF_ABOPERIODERepository();
                periodes.ForEach(p => repository.Insert(Map(p)));
            });
        }

        private void DeletePeriodes(int idAbonnement)
        {
            GenericRepository repository = new GenericRepository(Context);
            // The subscription id goes in as a SQL parameter; only the schema prefix from the
            // context is placed into the SQL text.
            repository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ABOPERIODE WHERE AB_No = @AB_No",
                new List<SqlParameter>
                {
                    new SqlParameter("@AB_No", idAbonnement)
                }
            );
        }

        private void DeletePeriodesFromCbMarq(IEnumerable<int> cbMarqAboPeriondeList)
        {
            List<SqlParameter> queryParams = new List<SqlParameter>();
            List<string> inText = new List<string>();
            int param = 1;
            foreach (int cbMarq in cbMarqAboPeriondeList)
            {
                string paramName = $"@param{param}";
                inText.Add(paramName);
                queryParams.Add(new SqlParameter(paramName, cbMarq));
                param += 1;
            }
            // An empty id set returns without a query, since "in ()" is not valid SQL.
            if (inText.Count == 0)
            {
                return;
            }
            GenericRepository repository = new GenericRepository(Context);
            repository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ABOPERIODE WHERE cbmarq in ({string.Join(",", inText)})", queryParams);
        }

        /// <summary>
        /// Deletes periods by their cbMarq. Duplicate ids are collapsed and ids with no stored row
        /// are ignored. Every distinct parent subscription of the rows found goes through
        /// CheckAbonnementThrowExceptionIfInUse before anything is deleted.
        /// </summary>
        internal void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            if (idPeriodeAbonnementList == null || idPeriodeAbonnementList.Count == 0) throw new ArgumentNullException("idPeriodeAbonnementList");

            Criteria vCriteria = new CriteriaIn("cbMarq", true, idPeriodeAbonnementList.Distinct().ToList().Cast<object>().ToList());
            List<F_ABOPERIODE> aboPeriodesList = GetNewF_ABOPERIODERepository().GetByCriteria(vCriteria);
            aboPeriodesList.Select(no => no.AB_No).Distinct().ToList().ForEach(abo => CheckAbonnementThrowExceptionIfInUse(abo));

            // Deletion uses the cbMarq values actually loaded, so if none matched, the transaction
            // issues no statement.
            ExecuteInTransaction(() => DeletePeriodesFromCbMarq(aboPeriodesList.Select(num => num.cbMarq)));
        }

        /// <summary>
        /// Prepares an internal subscription by forcing fixed defaults: blank contract, all dates
        /// at MinDateValue, duration and periodicity of 1 day, no notice, no renewal and no
        /// jour-tombée values. Helper calls are interleaved with the resets, so each helper sees
        /// the fields set above it. For example, CheckOrInitializeResiliationData runs after the
        /// resiliation date and modifier id are cleared.
        /// </summary>
        private void CheckInsertAbonnementInterne(Abonnement abonnement)
        {
            CheckTiers(abonnement, true);

            CheckOrInitializeModele(abonnement);
            abonnement.Contrat = string.Empty;
            abonnement.DateDebut = MinDateValue;
            abonnement.DateFin = MinDateValue;
            abonnement.DateResiliation = MinDateValue;
            abonnement.DateFinAbonnement = MinDateValue;
            abonnement.DelaiPreavis = 0;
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
        /// Runs the checks for a regular subscription, changing it in place. CheckDuree precedes
        /// CheckDateAbo because the latter can derive DateFin from Duree, so the duration is
        /// already known to be 1 to 999 when used.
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

        /// <summary>
        /// Throws when a model with this code and tiers type already exists; the same code is
        /// accepted for a different tiers type.
        /// </summary>
        private void CheckNomModeleInexistant(string nomModele, AbonnementTypeTiers aboTypeTiers)
        {
            // The in-memory dictionary is searched first, and a match there is rejected directly.
            // The database query only runs when the code is not found there. Both lookups are
            // limited to models of the same tiers type.
            if (AbonnementDico.Values.FirstOrDefault(o => o.Modele == nomModele && o.AbonnementType == AbonnementType.Modele && o.AbonnementTypeTiers == aboTypeTiers) == null)
            {
                CriteriaLogical vCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[]
                {
                    new CriteriaComparison("AbonnementType",ComparisonOperator.Equals, AbonnementType.Modele),
                    new CriteriaComparison("Modele", ComparisonOperator.Equals, nomModele),
                    new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers),                    
                });
                if (GetAbonnementList(vCriteria).FirstOrDefault() != null) throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
            }
            else throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
        }
         
        /// <summary>
        /// Whitespace-only NumeroTiers counts as missing. A model may have no tiers, but any other
        /// subscription must. When a tiers is given it must exist and match the type: Fournisseur
        /// needs a supplier, while Client and Interne both need a client. Other tiers types get no
        /// type check.
        /// </summary>
        private void CheckTiers(Abonnement abonnement, bool nullAllowed)
        {
            bool tiersVide = string.IsNullOrWhiteSpace(abonnement.NumeroTiers);
            bool modele = abonnement.AbonnementType == AbonnementType.Modele;

            if (modele && tiersVide) return;
            if (!modele && tiersVide) throw new ArgumentException(string.Format("Un abonnement de type {0} doit avoir un compte tiers !", abonnement.AbonnementTypeTiers));

            Tiers vTiers = GetTiersThrowArgumentExceptionIfNull(abonnement.NumeroTiers);
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    if (!(vTiers is Fournisseur)) throw new ArgumentException("Le tiers '" + vTiers.NumeroTiers + "' n'est pas un fournisseur !");
                    break;
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (!(vTiers is Client)) throw new ArgumentException("Le tiers '" + vTiers.NumeroTiers + "' n'est pas un client !");
                    break;
            }
        }

        /// <summary>
        /// Models have both dates cleared to MinDateValue. Otherwise DateDebut must not precede
        /// MinDateValue, and a missing end (at or before MinDateValue) is computed with
        /// CalculDateFin. A start equal to the end is accepted.
        /// </summary>
        private void CheckDateAbo(Abonnement abonnement)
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
                if (abonnement.DateDebut > abonnement.DateFin) throw new ArgumentException("La date de début doit être inférieure à la date de fin !");

                CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
                CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
            }
        }

        /// <summary>
        /// On update, dates are rechecked only for non-model subscriptions whose DateFin arrives as
        /// DateTime.MinValue and whose start, duration or duration type differ from the stored row.
        /// Null stored values count as 0 in that comparison. In that case the end date is
        /// recomputed from the new values and validated as on insert.
        /// </summary>
        private void CheckAboDateUpdate(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                if (abonnement.DateFin == DateTime.MinValue)
                {
                    if (!(abonnement.Duree == (oldAbonnement.AB_Duree ?? 0)
                        && (short)abonnement.TypeDureeAbonnement == (oldAbonnement.AB_TypeDuree ?? 0)
                        && abonnement.DateDebut == oldAbonnement.AB_Debut))
                    {
                        CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");
                        if (abonnement.DateFin <= MinDateValue)
                        {
                            abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);
                        }
                        CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");
                        if (abonnement.DateDebut > abonnement.DateFin) throw new ArgumentException("La date de début doit être inférieure à la date de fin !");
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
        /// Adds the duration to the start and steps back one day, so the end date is inclusive:
        /// 2024-01-10 plus 5 days gives 2024-01-14, and plus 2 weeks gives 2024-01-23. Mois relies
        /// on AddMonths clamping: 2024-01-31 plus 1 month is 2024-02-29, and minus a day gives
        /// 2024-02-28.
        /// </summary>
        private DateTime CalculDateFin(DateTime dateDebut, AbonnementTypeDuree typeDuree, int duree, AbonnementTypePeriodicite abonnementTypePeriodicite)
        {
            DateTime dateFin = DateTime.MinValue;
            switch (typeDuree)
            {
                case AbonnementTypeDuree.Jours:
                    dateFin = dateDebut.AddDays(duree).AddDays(-1);
                    break;
                case AbonnementTypeDuree.Semaine:  
                    dateFin = dateDebut.AddDays(duree * 7).AddDays(-1);
                    break;
                case AbonnementTypeDuree.Mois:
                    dateFin = dateDebut.AddMonths(duree).AddDays(-1);
                    break;
                // Calendar months end on the last day of the month before the shifted start. For
                // example, 2024-01-10 plus 2 months is 2024-03-10, snapped to 2024-03-01, giving
                // 2024-02-29.
                case AbonnementTypeDuree.MoisCivil:
                    DateTime vCurrentDate = dateDebut.AddMonths(duree);
                    vCurrentDate = new DateTime(vCurrentDate.Year, vCurrentDate.Month, 1);
                    dateFin = vCurrentDate.AddDays(-1);
                    break;
                // 2024-03-01 plus 1 year gives 2025-03-01, so the end is 2025-02-28.
                case AbonnementTypeDuree.Annee:
                    dateFin = dateDebut.AddYears(duree).AddDays(-1);
                    break;
                // vCurrentDate is shared with the MoisCivil case because switch sections share one
                // scope. 2024-06-15 plus 1 year snaps to 2025-01-01, giving 2024-12-31.
                case AbonnementTypeDuree.AnneeCivile:
                    vCurrentDate = dateDebut.AddYears(duree);
                    vCurrentDate = new DateTime(vCurrentDate.Year, 1, 1);
                    dateFin = vCurrentDate.AddDays(-1);
                    break;
                // Any other duration type, including an undefined enum value, throws.
                default:
                    throw new ArgumentException("Impossibilité de calculer la date de fin d'abonnement !");
            }

            // Periodicity snaps the result again. Monthly moves to the last day of the end
            // date's month: a computed end of 2024-02-14 becomes 2024-02-29. Yearly moves to 31
            // December of the end date's year.
            switch (abonnementTypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    return new DateTime(dateFin.Year, dateFin.Month, 1).AddMonths(1).AddDays(-1);
                case AbonnementTypePeriodicite.AnneeCivile:
                    return new DateTime(dateFin.Year, 12, 31);
                // Other periodicities keep the computed end but drop any time of day carried over
                // from dateDebut; the calendar branches already produce midnight.
                default:
                    return dateFin.Date;
            }
        }

        /// <summary>
        /// A date equal to MinDateValue passes; only earlier dates throw.
        /// </summary>
        private void CheckDateGreaterThanMinDate(DateTime date, string dateLabel)
        {
            if (date < MinDateValue) throw new ArgumentException(string.Format("{0} invalide {1} !", dateLabel, date));
        }

        /// <summary>
        /// Both bounds are inclusive: 1 and 999 pass, while 0 and 1000 throw.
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
        /// Zero notice is allowed, unlike duration and periodicity, which start at 1.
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
        /// Zero passes; only negative values throw, using the caller's message.
        /// </summary>
        private void CheckValeurPositive(short valeur, string errorMessage)
        {
            if (valeur < 0) throw new ArgumentException(errorMessage);
        }

        /// <summary>
        /// Same inclusive 1 to 999 range as the duration.
        /// </summary>
        private void CheckPeriodicite(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if (abonnement.Periodicite < 1 || abonnement.Periodicite > 999)
            {
                throw new ArgumentException(string.Format("La périodicité doit être comprise entre 1 et 999 ! [Périodicité = {0}]", abonnement.Periodicite));
            }
        }

        /// <summary>
        /// Only the undefined value is replaced with Aucune; an explicit choice is left as it is.
        /// </summary>
        private void CheckOrInitializeTypeReconduction(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if (abonnement.TypeReconduction == AbonnementReconduction.NonDefini)
            {
                abonnement.TypeReconduction = AbonnementReconduction.Aucune;
            }
        }
    }
}
