/*
 * Client-side implementation of IAbonnementService that forwards every call, unchanged, to a
 * channel of the same interface. One of five constructors picks which ClientHelper.Instance
 * factory method builds that channel, and with what address, token and sender-id credentials.
 * After construction, every interface method reads only that field. No argument is checked or
 * transformed and no result is altered, so each operation behaves exactly as the channel does,
 * including on null arguments or zero paging values, and any exception it raises reaches the
 * caller directly.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using VeltaTra.Proxy.Helpers;
using System;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// The only state is the channel, so each instance uses only the channel its own constructor
    /// obtained.
    /// </summary>
    public class AbonnementService : IAbonnementService
    {
        /// <summary>
        /// Assigned once, in whichever constructor runs, and dereferenced by every method below; if
        /// the factory returned null, each call fails with a NullReferenceException.
        /// </summary>
        private IAbonnementService channel;
        /// <summary>
        /// Passes no address or token; the channel is whatever the parameterless Createchannel
        /// overload produces.
        /// </summary>
        public AbonnementService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IAbonnementService>();
        }

        /// <summary>
        /// Goes through the same two-argument overload as the address-and-token constructor, with
        /// an empty string in the token position.
        /// </summary>
        public AbonnementService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<IAbonnementService>(adresse, "");
        }

        public AbonnementService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IAbonnementService>(adresse, token);
        }

        /// <summary>
        /// Uses a separate factory method that takes sender-id credentials instead of a token.
        /// </summary>
        public AbonnementService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IAbonnementService>(adresse, credentials);
        }

        /// <summary>
        /// Sends the token and the sender-id credentials to a third factory method; only this
        /// constructor and the credentials-only one pass a SenderIdCredentials.
        /// </summary>
        public AbonnementService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IAbonnementService>(adresse, token, credentials);
        }



        #region Interface 
        /// <summary>
        /// Forwards criteria, ordering and paging exactly as received; called with no arguments it
        /// sends default criteria, a null order list and 0 for both page number and rows per page,
        /// and the channel decides how 0 is read.
        /// </summary>
        public IList<Abonnement> GetAbonnementList(Criteria criteria = default, List<Order> orders = default, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetAbonnementList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Each V2 method in this class takes a single string and passes it through untouched; no
        /// parsing of its content happens here.
        /// </summary>
        public IList<Abonnement> GetAbonnementListV2(string data)
        {
            return this.channel.GetAbonnementListV2(data);
        }

        public IList<Abonnement> AbonnementList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.AbonnementList(pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Int-keyed lookups like this one have string-keyed counterparts
        /// (EnteteAbonnementByIdAbonnement, HistoriqueByIdAbonnement and others), and the proxy
        /// forwards those strings without converting them to int.
        /// </summary>
        public Abonnement GetAbonnementById(int idAbonnement)
        {
            return this.channel.GetAbonnementById(idAbonnement);
        }

        public IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers)
        {
            return this.channel.GetModeleAbonnementListByTypeTiers(abonnementTypeTiers);
        }

        public IList<Abonnement> ModelesAbonnementByTypeTiers(string abonnementTypeTiers)
        {
            return this.channel.ModelesAbonnementByTypeTiers(abonnementTypeTiers);
        }

        /// <summary>
        /// guidCreateur and paramInsert both default to null and are forwarded as null when
        /// omitted; the returned int is whatever the channel reports.
        /// </summary>
        public int Insert(Abonnement abonnement, AbonnementEntete entete, List<AbonnementLigne> ligneList, Guid? guidCreateur = default, ParametresInsertAbonnement paramInsert = null)
        {
            return this.channel.Insert(abonnement, entete, ligneList, guidCreateur, paramInsert);
        }

        public int InsertV2(string data)
        {
            return this.channel.InsertV2(data);
        }

        public AbonnementEntete GetEnteteByIdAbonnement(int idAbonnement)
        {
            return this.channel.GetEnteteByIdAbonnement(idAbonnement);
        }

        public AbonnementEntete EnteteAbonnementByIdAbonnement(string idAbonnement)
        {
            return this.channel.EnteteAbonnementByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            return this.channel.GetListAbonnementLigneByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementLigne> ListAbonnementLigneByIdAbonnement(string idAbonnement)
        {
            return this.channel.ListAbonnementLigneByIdAbonnement(idAbonnement);
        }

        public IList<MotifResiliation> GetMotifResiliationList()
        {
            return this.channel.GetMotifResiliationList();
        }

        public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement)
        {
            return this.channel.GetHistoriqueByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementPeriode> HistoriqueByIdAbonnement(string idAbonnement)
        {
            return this.channel.HistoriqueByIdAbonnement(idAbonnement);
        }

        /// <summary>
        /// Sends the id and the list in one call and returns the channel's list as given.
        /// </summary>
        public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            return this.channel.DefinirConditionReglement(idAbonnement, listConditionReglement);
        }

        public IList<ConditionReglement> DefinirConditionReglementV2(string data)
        {
            return this.channel.DefinirConditionReglementV2(data);
        }

        public IList<ConditionReglement> GetConditionReglementByIdAbonnement(int idAbonnement)
        {
            return this.channel.GetConditionReglementByIdAbonnement(idAbonnement);
        }

        public IList<ConditionReglement> ConditionReglementByIdAbonnement(string idAbonnement)
        {
            return this.channel.ConditionReglementByIdAbonnement(idAbonnement);
        }

        /// <summary>
        /// Returns what the channel returns; the proxy itself does not modify the argument.
        /// </summary>
        public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null)
        {
            return this.channel.Update(abonnement, paramUpdate);
        }

        public Abonnement UpdateV2(string data)
        {
            return this.channel.UpdateV2(data);
        }

        /// <summary>
        /// Void operations like this one give the caller no result, so only an exception from the
        /// channel signals a failure.
        /// </summary>
        public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate = null, Guid? guidUtilisateur = default)
        {
            this.channel.UpdateLignesAbonnement(lignes, paramUpdate, guidUtilisateur);
        }

        public void UpdateLignesAbonnementV2(string data)
        {
            this.channel.UpdateLignesAbonnementV2(data);
        }

        /// <summary>
        /// The id list and the optional user guid are forwarded as given, including when the list
        /// is empty or null.
        /// </summary>
        public void DeleteLignesAbonnement(List<int> ligneAbonnementIds, Guid? guidUtilisateur = default)
        {
            this.channel.DeleteLignesAbonnement(ligneAbonnementIds, guidUtilisateur);
        }

        public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = default)
        {
            return this.channel.UpdateEnteteAbonnement(entete, guidUtilisateur);
        }

        public AbonnementEntete UpdateEnteteAbonnementV2(string data)
        {
            return this.channel.UpdateEnteteAbonnementV2(data);
        }

        /// <summary>
        /// DefinirHistorique and DeleteAbonnementsPeriodes are separate channel calls; the proxy
        /// adds no ordering or grouping between them.
        /// </summary>
        public void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            this.channel.DefinirHistorique(idAbonnement, periodes);
        }

        public void DefinirHistoriqueV2(string data)
        {
            this.channel.DefinirHistoriqueV2(data);
        }

        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            this.channel.DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
        }

        /// <summary>
        /// Unlike Insert, guidCreateur has no default here, so callers must pass a value, null
        /// included.
        /// </summary>
        public void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur)
        {
            this.channel.InsertLignes(lignes, guidCreateur);
        }

        public void InsertLignesV2(string data)
        {
            this.channel.InsertLignesV2(data);
        }

        #endregion
    }
}
