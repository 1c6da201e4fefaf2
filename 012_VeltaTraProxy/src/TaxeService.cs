/*
 * Client proxy for taxes and tax exemption mentions: the constructor builds one ITaxeService
 * channel through ClientHelper.Instance, choosing plain, token, SenderId-signed or
 * token-plus-signed access, and each query method passes its arguments to that channel. Each
 * entity can be looked up several ways: by numeric id, by string id, by code, as a filtered list,
 * or paged. Several methods also have a V2 twin that takes one opaque string. The class itself
 * does no validation, caching or mapping.
 */
using System;
using System.Collections.Generic;
#region à décommenter chaque fois que le client veut interroger un service wcf
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
#endregion

namespace VeltaTra.Proxy
{
    public class TaxeService : ITaxeService
    {
        #region à décommenter chaque fois que le client veut interroger un service
        /// <summary>
        /// Il existe 5 constructeurs de cette classe
        /// </summary>
        ITaxeService channel;
        /// <summary>
        /// Constructeur sans parametre
        /// </summary>
        public TaxeService()
        {
            channel = ClientHelper.Instance.Createchannel<ITaxeService>();
        }
        /// <summary>
        /// Constructeur avec adresse en parametre
        /// </summary>
        /// <param name="adresse"></param>
        public TaxeService(String adresse)
        {
            // An empty token is passed, so the address-only constructor shares the token overload
            // of Createchannel.
            channel = ClientHelper.Instance.Createchannel<ITaxeService>(adresse, "");

        }

        /// <summary>
        /// Constructeur avec adresse et token en parametre
        /// </summary>
        /// <param name="adresse">Adresse du serveur</param>
        /// <param name="token">le token a envoyer</param>
        public TaxeService(String adresse, String token)
        {
            channel = ClientHelper.Instance.Createchannel<ITaxeService>(adresse, token);
        }

        /// <summary>
        /// Message signé SHA-256 : adresse serveur + credentials SenderId/CustomerCode/SecretKey.
        /// Aucun token transmis — le serveur identifie le partenaire via les en-têtes X-Sender-Id / X-Customer-Id.
        /// </summary>
        public TaxeService(String adresse, Proxy.Helpers.SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ITaxeService>(adresse, credentials);
        }

        /// <summary>
        /// Message signé SHA-256 combiné avec le token existant.
        /// </summary>
        public TaxeService(String adresse, String token, Proxy.Helpers.SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ITaxeService>(adresse, token, credentials);
        }
        #endregion
        public Taxe GetByCode(string code)
        {
            return channel.GetByCode(code);
        }

        /// <summary>
        /// The V2 overloads accept a single string named data and pass it on unread, so building
        /// that string is the caller's job.
        /// </summary>
        public Taxe GetByCodeV2(string data)
        {
            return channel.GetByCodeV2(data);
        }

        public Taxe GetById(int id)
        {
            return channel.GetById(id);
        }

        /// <summary>
        /// Criteria, orders and paging default to null and 0 and are sent through unchanged; this
        /// proxy gives no meaning to a page of 0, and the service decides how to treat it.
        /// </summary>
        public List<Taxe> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Taxe> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        /// <summary>
        /// Takes the id as a string, while GetById takes an int; the two remain separate service
        /// operations.
        /// </summary>
        public Taxe TaxesById(string id)
        {
            return channel.TaxesById(id);
        }

        public List<Taxe> Taxes(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Taxes(pageNumber, rowsPerPage);
        }

        public Taxe TaxesByCode(string code)
        {
            return channel.TaxesByCode(code);
        }

        /// <summary>
        /// Same criteria, ordering and paging shape as GetList, applied to exemption mentions
        /// rather than taxes.
        /// </summary>
        public List<MentionExonerationTaxe> GetMentionExonerationTaxeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetMentionExonerationTaxeList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<MentionExonerationTaxe> GetMentionExonerationTaxeListV2(string data)
        {
            return channel.GetMentionExonerationTaxeListV2(data);
        }

        public MentionExonerationTaxe GetMentionExonerationTaxeById(int id)
        {
            return channel.GetMentionExonerationTaxeById(id);
        }

        public List<MentionExonerationTaxe> MentionExonerationTaxeList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.MentionExonerationTaxeList(pageNumber, rowsPerPage);
        }

        /// <summary>
        /// String-id counterpart of GetMentionExonerationTaxeById, passed on without conversion.
        /// </summary>
        public MentionExonerationTaxe MentionExonerationTaxeById(string id)
        {
            return channel.MentionExonerationTaxeById(id);
        }
    }
}
