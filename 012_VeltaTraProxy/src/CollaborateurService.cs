/*
 * Forwards each collaborator operation unchanged to a channel obtained from the shared
 * ClientHelper instance. The factory method is chosen by which of address, token and sender-id
 * credentials the constructor receives. Results, nulls and exceptions from the channel pass
 * straight back to the caller.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using System;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
namespace VeltaTra.Proxy
{
    public class CollaborateurService : ICollaborateurService
    {
        ICollaborateurService channel;
        public CollaborateurService() { channel = ClientHelper.Instance.Createchannel<ICollaborateurService>(); }
         /// <summary>
         /// The address-only form sends an empty token, matching the two-argument constructor
         /// called with "".
         /// </summary>
         public CollaborateurService(string adresse) { channel = ClientHelper.Instance.Createchannel<ICollaborateurService>(adresse, ""); }
        public CollaborateurService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<ICollaborateurService>(adresse, token); }
        public CollaborateurService(string adresse, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<ICollaborateurService>(adresse, credentials); }
        public CollaborateurService(string adresse, string token, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICollaborateurService>(adresse, token, credentials); }
        #region ICollaborateurService Members
        /// <summary>
        /// CollaborateursById takes the id as a string, while GetCollaborateur and Delete take an
        /// int; each goes to its own channel operation, with no conversion here.
        /// </summary>
        public Collaborateur CollaborateursById(string id)
        {
            return channel.CollaborateursById(id);
        }
        public List<Collaborateur> Collaborateurs(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Collaborateurs(pageNumber, rowsPerPage);
        }
        public bool Delete(int id)
        {
            return channel.Delete(id);
        }
        public Collaborateur GetCollaborateur(int id)
        {
            return channel.GetCollaborateur(id);
        }
        public int GetCount(Criteria criteria = null)
        {
            return channel.GetCount(criteria);
        }
        public int GetCountV2(string data)
        {
            return channel.GetCountV2(data);
        }
        public List<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }
        /// <summary>
        /// Like the other V2 members, this takes a single string named data and forwards it
        /// untouched.
        /// </summary>
        public List<Collaborateur> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }
        /// <summary>
        /// guidCreateur is optional and is null when omitted through this type; Update, by
        /// contrast, takes no user guid at all.
        /// </summary>
        public Collaborateur Insert(Collaborateur collaborateur, Guid? guidCreateur = null)
        {
            return channel.Insert(collaborateur, guidCreateur);
        }
        public Collaborateur InsertV2(string data)
        {
            return channel.InsertV2(data);
        }
        public Collaborateur Update(Collaborateur collaborateur)
        {
            return channel.Update(collaborateur);
        }
        public Collaborateur UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }
        #endregion
    }
}
