/*
 * Declares the operations on subscriptions. It reads one by id together with its header, lines,
 * period history and payment conditions, lists them with optional criteria, sort orders and
 * paging, and creates, updates or deletes subscriptions, lines, headers and periods. Several of
 * the write methods take a nullable user Guid.
 */
namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les abonnements.
/// </summary>
public interface IAbonnementManager
{
    Abonnement GetAbonnementById(int idAbonnement);

    AbonnementEntete GetEnteteByIdAbonnement(int idAbonnement);

    /// <summary>
    /// Criteria and orders default to null, and pageNumber and rowsPerPage both default to 0.
    /// </summary>
    IList<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers);

    IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement);

    IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement);

    /// <summary>
    /// Takes the subscription, its header and its lines in one call, with an optional
    /// ParametresInsertAbonnement, and returns an int.
    /// </summary>
    int Insert(Abonnement abonnement, AbonnementEntete enteteAbonnement, List<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, ParametresInsertAbonnement paramInsert = null);

    Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null);

    void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = null);

    void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null);

    AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = null);

    IList<MotifResiliation> GetMotifResiliationList();

    IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement);

    IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement);

    void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes);

    void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList);

    void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur);
}
