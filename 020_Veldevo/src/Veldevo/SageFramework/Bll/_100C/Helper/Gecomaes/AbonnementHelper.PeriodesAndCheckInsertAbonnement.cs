using System;
using System.Collections.Generic;
using System.Linq;

using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C.Dto;

using Veldevo.SageFramework.DataModel;
using DM = Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using System.Data.SqlClient;
using System.Data.Common;

// On disable warning sur le nommage des variables car mapping de champs SQL
#pragma warning disable IDE1006

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    /// <summary>
    /// Helper pour les manipulation des tables d'abonnement
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Fonctions internes

        /// <summary>
        /// Verifie que la liste de ConditionReglement est valide
        /// </summary>
        /// <param name="listConditionReglement">La liste à vérifier</param>
        /// <param name="ligneEquilibreManquanteAutorisee">Autorise l'absence de la ligne d'équilibre dans certains cas de figure</param>
        internal void CheckValidity(List<ConditionReglement> listConditionReglement, bool ligneEquilibreManquanteAutorisee = false)
        {

            // s'il y a plusieur lignes d'équilibre -> Erreur
            if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
                throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");

            // Une ligne avec un nombre de jour et un réglement identique-> Erreur
            var duplicateJourReglement = listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement }).Where(w => w.Count() > 1).Select(g => g.Key);
            if (duplicateJourReglement.Any())
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");

            // Starts as false and is set to true on every path except the exact 100 percent case.
            bool mustBeCheckedForEquilibre = false;

            // Si la ligne d'équilibre est manquante peut être autorisée dans cetains cas de figures
            // Uniquement des lignes en pourcentage -> ligne d'équilibre manquante
            // Somme totale des pourcentage = 100%
            if (ligneEquilibreManquanteAutorisee)
            {
                // The balance line is left out so that only the explicit lines are summed and
                // checked for type.
                var listeSansEquilibre = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();
                // The balance line may only be dropped when every other line is a percentage line.
                // A fixed amount line keeps the balance line mandatory.
                if (!listeSansEquilibre.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage))
                {

                    // Percentages must add up to exactly 100. For example 30 + 70 lets the balance
                    // line go, while 30 + 60 still requires one.
                    if (listeSansEquilibre.Sum(w => w.ValeurRepartition) == 100)
                    {
                        // On supprime la ligne d'équilibre de la liste à contrôler
                        DM.ConditionReglement ligne = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);

                        // The list passed in is modified here. The caller's list loses its balance
                        // line when the percentages already cover 100.
                        if (ligne != null)
                            listConditionReglement.Remove(ligne);
                    }
                    else
                        mustBeCheckedForEquilibre = true;
                }
                else
                    mustBeCheckedForEquilibre = true;

            }
            else
                mustBeCheckedForEquilibre = true;

            // S'il n'y a pas de réglement en équilibre -> Erreur
            if (mustBeCheckedForEquilibre)
            {
                // Reached with no balance line unless the percentage exemption above applied. An
                // empty list also fails here when no exemption applies.
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
            }
        }

        /// <summary>
        /// Défini un historique des Conditions de location
        /// </summary>
        /// <param name="idAbonnement">Id d'abonnement</param>
        /// <param name="periodes">Liste d'historiques</param>
        internal void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            #region Contrôles
            // Ids start at 1, so zero and negative values cannot name an existing subscription.
            if (idAbonnement <= 0)
                throw new ArgumentException("idAbonnement");
            // An empty list is rejected as well, since replacing the history with nothing would
            // only delete it.
            if ((periodes == null) || (periodes.Count == 0))
                throw new ArgumentNullException("periodes");

            // L'abonnement doit exister et ne pas être en cours d'utilisation
            DM.Abonnement abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            // Une historique ne peut exister sur le modèle
            if (abonnement.AbonnementType == AbonnementType.Modele)
                throw new Exception("Il n'est pas possible de définir un historique sur un abonnement modèle !");

            // l'idAbonnement doit être égal à celui de chaque période
            if (periodes.Any(p => (p.IdAbonnement != idAbonnement) && (p.IdAbonnement != 0)))
                throw new ArgumentException("Le paramètre Id de chaque période doit soit être égal à l'idAbonnement soit valoir 0 !");

            // les dates ne doivent pas être supérieures à la date de fin de l'abonnement
            if (periodes.Any(p => (p.DateDebut > abonnement.DateFin) || (p.DateFin > abonnement.DateFin)))
                throw new ArgumentException("Les paramètres DateDebut et DateFin ne doivent pas être supérieures à la date de fin de l'abonnement !");

            // la date de ded début doit être inférieure à la date de fin
            if (periodes.Where(p => p.DateFin <= p.DateDebut).Any())
                throw new ArgumentException("La date de début d'une AbonnementPeriode doit être inférieure à sa date de fin !");

            // La période d'une AbonnementPeriode ne peu chevaucher une autre AbonnementPeriode de la liste (sens de tenu de la date de borné)
            var qry = from p1 in periodes
                      from p2 in periodes
                      where ((p1.DateDebut > p2.DateDebut && p1.DateDebut < p2.DateFin)
                           || (p1.DateFin > p2.DateDebut && p1.DateFin < p2.DateFin)
                           || (!ReferenceEquals(p1, p2) && p1.DateDebut == p2.DateDebut && p1.DateFin == p2.DateFin))
                      select p1;

            // The bounds are strict comparisons, so periods that only touch at a boundary date are
            // not reported as overlapping, while identical periods are.
            if (qry.Any())
                throw new ArgumentException("La période d'une AbonnementPeriode ne peut chevaucher la période d'un autre AbonnementPeriode !");

            #endregion


            // Association de l'id abonnement à la liste de période + calcul de la date de génération si existante
            periodes.ForEach(p => p.IdAbonnement = idAbonnement);
            // Zero fall days are removed because 0 means an unused slot among the six day fields.
            IEnumerable<short> listJourTombeeGeneration = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);

            foreach (AbonnementPeriode ap in periodes)
            {
                // A generation date is only computed when the caller left it unset. A date the
                // caller supplies is kept as is.
                if (ap.DateGeneration == DateTime.MinValue)
                    ap.DateGeneration = GetDateCalculee(ap.DateDebut, ap.DateFin, abonnement.NbJoursGeneration, abonnement.TypeGeneration, listJourTombeeGeneration);
            }

            // Delete and re-insert share one transaction, so a failed insert leaves the previous
            // history in place.
            ExecuteInTransaction(() =>
            {
                #region Suppression des périodes
                // Deleting first is required. Otherwise the old periods would stay next to the new
                // ones and could overlap them.
                DeletePeriodes(idAbonnement);
                #endregion

                #region Ajout des périodes
                F_ABOPERIODERepository fAboPeriodeRepo = GetNewF_ABOPERIODERepository();
                // Periods already carry the subscription id and a generation date at this point,
                // so the mapped rows are complete.
                periodes.ForEach(p => fAboPeriodeRepo.Insert(Map(p)));
                #endregion
            });
        }

        private void DeletePeriodes(int idAbonnement)
        {
            // Removes the whole history of the subscription, so the new list fully replaces it
            // rather than merging with it.
            new GenericRepository(Context).ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE AB_No = @AB_No", new List<SqlParameter> {
                new SqlParameter("@AB_No", idAbonnement)
            });
        }

        /// <summary>
        /// Supprime les périodes de la table en fonction d'une liste de cbMarq
        /// </summary>
        /// <param name="cbMarqAboPeriondeList">liste de cbmarq à effacer</param>
        private void DeletePeriodesFromCbMarq(IEnumerable<int> cbMarqAboPeriondeList)
        {
            List<SqlParameter> listParams = new List<SqlParameter>();
            List<string> listParamNames = new List<string>();

            int i = 1;

            foreach (int cbMarq in cbMarqAboPeriondeList)
            {
                string paramName = string.Format("@param{0}", i);
                listParamNames.Add(paramName);
                listParams.Add(new SqlParameter(paramName, cbMarq));
                i++;
            }

            // One numbered parameter per cbMarq keeps the values out of the SQL text. An empty
            // sequence would produce "in ()", so callers must pass at least one id.
            new GenericRepository(Context).ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE cbmarq in (" + string.Join(",", listParamNames) + ")", listParams);
        }

        /// <summary>
        /// Supprime période abonnement liée aux cbMarq fournis en paramêtres
        /// </summary>
        /// <param name="idPeriodeAbonnementList">liste des cbMarq des périodes à supprimer</param>
        internal void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            #region Contrôles

            // An empty list is rejected like null because the delete query needs at least one
            // parameter.
            if (idPeriodeAbonnementList == null || idPeriodeAbonnementList.Count == 0)
                throw new ArgumentNullException("idPeriodeAbonnementList");

            #region Contrôle existence liste abonnement
            // Vérification que des périodes existent
            CriteriaIn criteriaIn = new CriteriaIn("cbMarq", true, idPeriodeAbonnementList.Distinct().Cast<object>().ToList());

            // Distinct ids above mean duplicates in the input list do not add extra criteria
            // values.
            List<F_ABOPERIODE> aboPeriodesList = GetNewF_ABOPERIODERepository().GetByCriteria(criteriaIn);

            aboPeriodesList.Select(no => no.AB_No).Distinct().ToList().ForEach(abo => {
                // Every subscription owning one of the periods must exist and be free, otherwise
                // nothing is deleted.
                CheckAbonnementThrowExceptionIfInUse(abo);
            });
            #endregion
            #endregion

            // Suppression
            ExecuteInTransaction(() =>
            {
                // Only cbMarq values that were found in the database are deleted. Unknown ids in
                // the input are silently ignored.
                DeletePeriodesFromCbMarq(aboPeriodesList.Select(num => num.cbMarq));
            });
        }

        /// <summary>
        /// Vérifie les valeurs de l'abonnement avant sa création par la DM
        /// </summary>
        private void CheckInsertAbonnementInterne(Abonnement abonnement)
        {
            #region Contrôle
            // Tiers
            CheckTiers(abonnement, true);

            // Modele
            CheckOrInitializeModele(abonnement);

            // Initialisation des valeurs à 0 pour les données non utilisées

            // Contrat
            abonnement.Contrat = string.Empty;

            // DateDebut
            abonnement.DateDebut = MinDateValue;

            // DateFin
            abonnement.DateFin = MinDateValue;

            // DateResiliation
            abonnement.DateResiliation = MinDateValue;

            // DateFinAbo
            abonnement.DateFinAbonnement = MinDateValue;

            // DelaiPreavis
            abonnement.DelaiPreavis = 0;

            // Durée
            abonnement.Duree = 1;

            // IdModifResiliation
            abonnement.IdModifResiliation = 0;

            // Souche
            CheckOrInitializeSouche(abonnement);

            // JourTombeeGeneration1-6
            abonnement.JourTombeeGeneration1 = 0;
            // All six generation fall days are cleared, since internal subscriptions do not use
            // generation scheduling.
            abonnement.JourTombeeGeneration2 = 0;
            abonnement.JourTombeeGeneration3 = 0;
            abonnement.JourTombeeGeneration4 = 0;
            abonnement.JourTombeeGeneration5 = 0;
            abonnement.JourTombeeGeneration6 = 0;

            // JourTombeeLivraison1-6
            abonnement.JourTombeeLivraison1 = 0;
            // The delivery fall days are cleared in the same way.
            abonnement.JourTombeeLivraison2 = 0;
            abonnement.JourTombeeLivraison3 = 0;
            abonnement.JourTombeeLivraison4 = 0;
            abonnement.JourTombeeLivraison5 = 0;
            abonnement.JourTombeeLivraison6 = 0;

            // NbJoursGeneration
            abonnement.NbJoursGeneration = 0;

            // NbJoursLivraison
            abonnement.NbJoursLivraison = 0;

            // Periodicite
            abonnement.Periodicite = 1;

            // Paramètres
            InitializeParametres(abonnement);

            // RésiliationData
            CheckOrInitializeResiliationData(abonnement);

            // TypeDelaiPreavis = Jour
            abonnement.TypeDelaiPreavis = AbonnementDureeDelaiPreavis.Jours;

            // TypeDureeAbonnement = Jour
            abonnement.TypeDureeAbonnement = AbonnementTypeDuree.Jours;

            // TypeGeneration = Debut periodicité
            abonnement.TypeGeneration = AbonnementDateReference.DateDebut;

            // TypeLivraison = Debut periodicite
            abonnement.TypeLivraison = AbonnementDateReference.DateDebut;

            // TypePeriodicite = Jour
            abonnement.TypePeriodicite = AbonnementTypePeriodicite.Jours;

            // TypePieceGéneré
            CheckTypePieceGenere(abonnement);

            // TypeReconduction
            abonnement.TypeReconduction = AbonnementReconduction.Aucune;
            #endregion
        }

        /// <summary>
        /// Vérifie les valeurs de l'abonnement avant sa création par la DM
        /// </summary>
        private void CheckInsertAbonnement(Abonnement abonnement)
        {
            #region Contrôle

            // Tiers (abonnement client ou fournisseur)
            CheckTiers(abonnement, false);

            // Duree
            CheckDuree(abonnement);

            // DateDebut et DateFin
            CheckDateAbo(abonnement);

            // DelaiPreavis
            CheckDelaiPreavis(abonnement);

            // TypePieceGénerée
            CheckTypePieceGenere(abonnement);

            // Périodicité
            CheckPeriodicite(abonnement);

            // TypeReconduction
            CheckOrInitializeTypeReconduction(abonnement);

            // RésiliationData
            CheckOrInitializeResiliationData(abonnement);

            // Modele
            CheckOrInitializeModele(abonnement);

            // JourTombeeGeneration1-6
            CheckOrInitializeJourTombeeGeneration(abonnement);

            // JourTombeeLivraison1-6
            CheckOrInitializeJourTombeeLivraison(abonnement);

            // Souche
            CheckOrInitializeSouche(abonnement);

            // Paramètres
            InitializeParametres(abonnement);

            #endregion
        }

        /// <summary>
        /// Vérifie que le modèle d'abonnement spécifié n'existe pas déjà, sinon lève une exception
        /// </summary>
        /// <param name="nomModele">Code du modèle</param>
        /// <param name="aboTypeTiers">Type de tiers associé à l'abonnement</param>
        private void CheckNomModeleInexistant(string nomModele, AbonnementTypeTiers aboTypeTiers)
        {
            // The in-memory dictionary is searched first. If a template with this code and tiers
            // type is found there, the database query is skipped and an exception is raised.
            if (AbonnementDico.Values.FirstOrDefault(o => o.Modele == nomModele && o.AbonnementType == AbonnementType.Modele && o.AbonnementTypeTiers == aboTypeTiers) == null)
            {
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[]{new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                                         new CriteriaComparison("Modele", ComparisonOperator.Equals, nomModele),
                                         new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers)});

                // The query also matches on the third-party type, so a client template and a
                // supplier template may share a code.
                if (GetAbonnementList(criteria).FirstOrDefault() != null)
                    throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
            }
            else
                throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
        }

        /// <summary>
        /// Vérifie que le type de tiers ce concorde avec l'abonnement et que celui existe
        /// Une remonté d'erreur survient si les instructions ne sont pas respectés.
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        /// <param name="nullAllowed">Indique si il est possible d'avoir un champ tiers vide</param>
        private void CheckTiers(Abonnement abonnement, bool nullAllowed)
        {
            bool numeroTiersEmpty = string.IsNullOrWhiteSpace(abonnement.NumeroTiers);
            bool abonnementTypeModele = abonnement.AbonnementType == AbonnementType.Modele;

            // Cas d'un type modèle avec un tier vide, on quitte la méthode directement.
            if (abonnementTypeModele && numeroTiersEmpty)
                return;

            // Only templates may have no third-party account. Any other subscription type must
            // name one.
            if (!abonnementTypeModele && numeroTiersEmpty)
                throw new ArgumentException(String.Format("Un abonnement de type {0} doit avoir un compte tiers !", abonnement.AbonnementTypeTiers));

            // Tier vide seulement quand l'abonnement est de type Modele
            DM.Tiers tiersActive = GetTiersThrowArgumentExceptionIfNull(abonnement.NumeroTiers);
            // An internal subscription is checked as a client account. A third-party type not
            // listed here passes without any type check.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (!(tiersActive is DM.Client))
                        throw new ArgumentException("Le tiers '" + tiersActive.NumeroTiers + "' n'est pas un client !");
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    if (!(tiersActive is DM.Fournisseur))
                        throw new ArgumentException("Le tiers '" + tiersActive.NumeroTiers + "' n'est pas un fournisseur !");
                    break;
            }
        }

        /// <summary>
        /// Vérifie la validité des date de l'abonnements
        /// Si DateFin<=MinValue alors DateFin = calcul de DateFin, puis
        /// Vérifier que toutes les dates sont supérieures ou égales à 1900 et contrôle si la date fin est supérieure à la date debut
        /// Lève une exception si erreur
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckDateAbo(Abonnement abonnement)
        {
            // Templates always get MinDateValue dates, whatever the caller sent.
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                // Cas modèle, les dates ne sont jamais utilisées
                abonnement.DateDebut = MinDateValue;
                abonnement.DateFin = MinDateValue;
            }
            else
            {
                // Vérification date valide
                CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

                // Calcul date fin si nécessaire
                if (abonnement.DateFin <= MinDateValue)
                    abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);

                // Vérification date valide
                CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

                // Equal start and end dates are allowed, which gives a one-day subscription.
                if (abonnement.DateDebut > abonnement.DateFin)
                    throw new ArgumentException("La date de début doit être inférieure à la date de fin !");

                // Vérification date inférieur date application
                CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
                CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
            }
        }

        /// <summary>
        /// Vérifie la validité des date de l'abonnements
        /// Si DateFin<=MinValue alors DateFin = calcul de DateFin ou conservation ancienne DateFin si durée et date debut non modifié
        /// Vérifier que toutes les dates sont supérieures ou égales à 1900 et contrôle si la date fin est supérieure à la date debut
        /// Lève une exception si erreur
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckAboDateUpdate(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            // The end date is only recomputed when it comes in as DateTime.MinValue on a
            // non-template subscription. Any other end date is left unchanged by this method.
            if (abonnement.AbonnementType != AbonnementType.Modele && abonnement.DateFin == DateTime.MinValue)
            {
                // Cas si date minimum alors calcul

                // Cas si on modifie pas les données de l'ancien abonnement alors on require l'ancienne DateFin
                if (abonnement.Duree == oldAbonnement.AB_Duree && (int)abonnement.TypeDureeAbonnement == oldAbonnement.AB_TypeDuree && abonnement.DateDebut == oldAbonnement.AB_Debut)
                {

                }
                else
                {
                    // Vérification date valide
                    CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

                    // Calcul date fin si nécessaire
                    if (abonnement.DateFin <= MinDateValue)
                        abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree, abonnement.TypePeriodicite);

                    // Vérification date valide
                    CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

                    // The same start-before-end rule as at creation applies, after the end date
                    // has been recalculated.
                    if (abonnement.DateDebut > abonnement.DateFin)
                        throw new ArgumentException("La date de début doit être inférieure à la date de fin !");

                    // Vérification date inférieur date application
                    CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
                    CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
                }
            }
        }

        /// <summary>
        /// Contrôle de la date par rapport à la date de version du progiciel (contrôle désactivé)
        /// </summary>
        /// <param name="date">Date à vérifier</param>
        /// <param name="nomPropriete">Nom de la propriété à vérifier</param>
        private void CheckDateValideApplicationVersion(DateTime date, string nomPropriete)
        {
        }

        /// <summary>
        /// Calcule la date de fin minimum de l'abonnement en fonction de la date debut et de la durée
        /// </summary>
        /// <param name="dateDebut">Date de début de l'abonnement</param>
        /// <param name="typeDuree">Unité de durée</param>
        /// <param name="duree">Quantité de durée</param>
        /// <returns>Date de fin de l'abonnement</returns>
        private DateTime CalculDateFin(DateTime dateDebut, AbonnementTypeDuree typeDuree, int duree, AbonnementTypePeriodicite abonnementTypePeriodicite)
        {
            // The MinValue start is always replaced, because every switch branch either assigns a
            // date or throws.
            DateTime dateFin = DateTime.MinValue;

            switch (typeDuree)
            {
                case AbonnementTypeDuree.Jours:
                    // The end day is inclusive: 10 days from 2024-01-01 gives 2024-01-10, not
                    // 2024-01-11.
                    dateFin = dateDebut.AddDays(duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.Semaine:
                    int jourDeSemaine = duree * 7;
                    dateFin = dateDebut.AddDays(jourDeSemaine).AddDays(-1);
                    break;

                case AbonnementTypeDuree.Mois:
                    // AddMonths clamps to the month length: 1 month from 2024-01-31 gives
                    // 2024-02-29, then minus one day gives 2024-02-28.
                    dateFin = dateDebut.AddMonths(duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.MoisCivil:
                    // C'est le 1er jour du mois suivant, moins 1 jour
                    DateTime temp = dateDebut.AddMonths(duree);
                    // On normalise la date en n'utilisant que l'année et le mois, sans l'heure.
                    DateTime calcul = new DateTime(temp.Year, temp.Month, 1);
                    // The start day is ignored: 1 calendar month from 2024-01-15 goes to
                    // 2024-02-01, minus one day gives 2024-01-31, so the first month is partial.
                    dateFin = calcul.AddDays(-1);
                    break;

                case AbonnementTypeDuree.Annee:
                    dateFin = dateDebut.AddYears(duree).AddDays(-1);
                    break;

                case AbonnementTypeDuree.AnneeCivile:
                    // C'est le 1er jour de l'année suivant, moins 1 jour
                    DateTime calcul1 = dateDebut.AddYears(duree);
                    DateTime calcul2 = new DateTime(calcul1.Year, 1, 1);
                    // As with calendar months, 1 calendar year from 2024-06-10 gives 2025-01-01
                    // minus one day, which is 2024-12-31.
                    dateFin = calcul2.AddDays(-1);
                    break;

                default:
                    // Any duration type outside the six handled units cannot produce an end date,
                    // so the caller gets an exception instead of MinValue.
                    throw new ArgumentException("Impossibilité de calculer la date de fin d'abonnement !");
            }
            // Correction de date si besoin
            switch (abonnementTypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    // C'est le 1er jour du mois suivant, moins 1 jour
                    return new DateTime(dateFin.Year, dateFin.Month, 1).AddMonths(1).AddDays(-1);

                case AbonnementTypePeriodicite.AnneeCivile:
                    // C'est le 1er jour de l'année suivant, moins 1 jour
                    return new DateTime(dateFin.Year, 12, 31);

                default:
                    // Other periodicities keep the computed end date but drop any time part, so
                    // the stored end is always midnight.
                    return dateFin.Date;
            }
        }

        /// <summary>
        /// Vérifie que la date n'est pas inférieure à la date minimum
        /// Lève une exception ArgumentException si invalide
        /// </summary>
        /// <param name="date">Date à vérifier</param>
        /// <param name="dateLabel">Libellé de la date</param>
        private void CheckDateGreaterThanMinDate(DateTime date, string dateLabel)
        {
            // Dates equal to MinDateValue pass. Only earlier dates are rejected.
            if (date < MinDateValue)
                throw new ArgumentException(string.Format("{0} invalide {1} !", dateLabel, date));
        }

        /// <summary>
        /// Vérifie que le champ Duree est valide
        /// La durée doit être comprise entre 1-999
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckDuree(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            // The bounds are inclusive, so 1 and 999 are valid and 0 is rejected.
            if (abonnement.Duree > 999 || abonnement.Duree < 1)
                throw new ArgumentException(string.Format("La durée d'un abonnement doit être comprise entre 1 et 999 ! [Valeur de durée = {0}]", abonnement.Duree));
        }

        /// <summary>
        /// Vérifie que le champ DelaiPreavis est valide
        /// DelaiPreavis est compris entre 0 et 999
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckDelaiPreavis(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            // Zero is accepted, meaning no notice period, while negative values and values over
            // 999 are rejected.
            if (abonnement.DelaiPreavis < 0 || abonnement.DelaiPreavis > 999)
                throw new ArgumentException(String.Format("Le délai de préavis doit être compris entre 0 et 999 ! [Valeur de délai de préavis = {0}]", abonnement.DelaiPreavis));
        }

        /// <summary>
        /// Verifie que la valeur doit être posotive
        /// </summary>
        /// <param name="valeur">Valeur</param>
        /// <param name="errorMessage">Message complémentaire d'erreur</param>
        private void CheckValeurPositive(short valeur, string errorMessage)
        {
            // Zero counts as positive here. Only negative values throw.
            if (valeur < 0)
                throw new ArgumentException(errorMessage);
        }

        /// <summary>
        /// Vérifie que le champ Periodicite est valide
        /// Periodicite est compris entre 1 et 999
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckPeriodicite(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            // At least 1 is required, so a periodicity of zero cannot occur.
            if (abonnement.Periodicite < 1 || abonnement.Periodicite > 999)
                throw new ArgumentException(String.Format("La périodicité doit être comprise entre 1 et 999 ! [Périodicité = {0}]", abonnement.Periodicite));
        }

        /// <summary>
        /// Vérifie que le type de reconduction est valide, sinon on affecte la valeur par défaut ("Aucune")
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeTypeReconduction(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            // -1 marks a reconduction type that was never set. It is replaced by Aucune, and other
            // values are kept as they are.
            if ((int)abonnement.TypeReconduction == -1)
                abonnement.TypeReconduction = AbonnementReconduction.Aucune;
        }

        /// <summary>
        /// Vérifie que le type de pièce généré est valide, en fonction du type de tiers concerné
        /// Lève une exception ArgumentException si invalide
        /// </summary>
        /// <param name="abonnement">Abonnement</param>
        private void CheckTypePieceGenere(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    // Clients accept piece types 0 to 6 inclusive.
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements client doit être comprise entre 0 et 6 !");
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    // Suppliers accept one value fewer than clients, so 6 is rejected here.
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 5)
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements fournisseur doit être comprise entre 0 et 5 !");
                    break;

                case AbonnementTypeTiers.Interne:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements interne doit être comprise entre 0 et 6 !");

                    // The piece type is offset into the document type enum, and the lookup throws
                    // if that internal document is not configured.
                    GetDocumentInterneInfoThrowArgumentExceptionIfNull((DM.TypeDocument)(40 + abonnement.TypePieceGeneree));
                    break;
            }
        }

        #endregion
    }
}
