/*
 * Proxy for ICategorieComptableService that forwards each call to a channel created through
 * ClientHelper.Instance by one of five constructors. The methods come in three parallel sets, for
 * achat, vente and stock categories. Each set is offered twice: a Get family keyed by a short
 * indice or a name, with a V2 name lookup that takes one string, and a CategoriesComptable family
 * whose indice is a string. The proxy converts nothing between these forms, so a short indice and
 * a string indice reach different channel methods.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    public class CategorieComptableService : ICategorieComptableService
    {
        /// <summary>
        /// Only assigned in the constructors; every method below goes through it.
        /// </summary>
        private ICategorieComptableService channel;
        public CategorieComptableService()
        {
            this.channel = ClientHelper.Instance.Createchannel<ICategorieComptableService>();
        }

        public CategorieComptableService(string adresse)
        {
            // Calls the address-and-token overload with an empty token.
            this.channel = ClientHelper.Instance.Createchannel<ICategorieComptableService>(adresse, "");
        }

        public CategorieComptableService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<ICategorieComptableService>(adresse, token);
        }

        public CategorieComptableService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<ICategorieComptableService>(adresse, credentials);
        }

        public CategorieComptableService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICategorieComptableService>(adresse, token, credentials);
        }



        #region Interface 
        /// <summary>
        /// The indice is a short here; the string-indice counterpart is
        /// CategoriesComptableAchatIndice further down.
        /// </summary>
        public CategorieComptable GetByIndiceAchat(short indice)
        {
            return this.channel.GetByIndiceAchat(indice);
        }

        public CategorieComptable GetByNameAchat(string name)
        {
            return this.channel.GetByNameAchat(name);
        }

        public CategorieComptable GetByNameAchatV2(string data)
        {
            return this.channel.GetByNameAchatV2(data);
        }

        /// <summary>
        /// Parameterless list call; where the name and indice lookups return a single category,
        /// this returns the whole list the channel supplies.
        /// </summary>
        public List<CategorieComptable> GetListAchat()
        {
            return this.channel.GetListAchat();
        }

        public CategorieComptable GetByIndiceVente(short indice)
        {
            return this.channel.GetByIndiceVente(indice);
        }

        public CategorieComptable GetByNameVente(string name)
        {
            return this.channel.GetByNameVente(name);
        }

        public CategorieComptable GetByNameVenteV2(string data)
        {
            return this.channel.GetByNameVenteV2(data);
        }

        public List<CategorieComptable> GetListVente()
        {
            return this.channel.GetListVente();
        }

        /// <summary>
        /// Stock lookups mirror the achat and vente ones method for method.
        /// </summary>
        public CategorieComptable GetByIndiceStock(short indice)
        {
            return this.channel.GetByIndiceStock(indice);
        }

        public CategorieComptable GetByNameStock(string name)
        {
            return this.channel.GetByNameStock(name);
        }

        public CategorieComptable GetByNameStockV2(string data)
        {
            return this.channel.GetByNameStockV2(data);
        }

        public List<CategorieComptable> GetListStock()
        {
            return this.channel.GetListStock();
        }

        /// <summary>
        /// String-indice family: the indice is passed as text and not parsed to short, so a value
        /// such as "3" reaches the channel as the string "3".
        /// </summary>
        public CategorieComptable CategoriesComptableAchatIndice(string indice)
        {
            return this.channel.CategoriesComptableAchatIndice(indice);
        }

        public CategorieComptable CategoriesComptableAchatName(string name)
        {
            return this.channel.CategoriesComptableAchatName(name);
        }

        public List<CategorieComptable> CategoriesComptableAchat()
        {
            return this.channel.CategoriesComptableAchat();
        }

        public CategorieComptable CategoriesComptableVenteIndice(string indice)
        {
            return this.channel.CategoriesComptableVenteIndice(indice);
        }

        public CategorieComptable CategoriesComptableVenteName(string name)
        {
            return this.channel.CategoriesComptableVenteName(name);
        }

        public List<CategorieComptable> CategoriesComptableVente()
        {
            return this.channel.CategoriesComptableVente();
        }

        public CategorieComptable CategoriesComptableStockIndice(string indice)
        {
            return this.channel.CategoriesComptableStockIndice(indice);
        }

        public CategorieComptable CategoriesComptableStockName(string name)
        {
            return this.channel.CategoriesComptableStockName(name);
        }

        public List<CategorieComptable> CategoriesComptableStock()
        {
            return this.channel.CategoriesComptableStock();
        }

        #endregion
    }
}
