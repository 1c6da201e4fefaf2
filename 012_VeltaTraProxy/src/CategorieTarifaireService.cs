/*
 * Proxy for ICategorieTarifaireService: each method forwards to a channel that one of the five
 * constructors obtains from ClientHelper.Instance, with no conversion of arguments or results.
 * Price categories can be fetched as a list, by a short indice or by name, or through string-based
 * variants (CategorieTarifairesIndice, CategorieTarifairesName, GetByNameV2).
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    public class CategorieTarifaireService : ICategorieTarifaireService
    {
        /// <summary>
        /// Assigned by whichever constructor runs and used by every method.
        /// </summary>
        private ICategorieTarifaireService channel;
        public CategorieTarifaireService()
        {
            this.channel = ClientHelper.Instance.Createchannel<ICategorieTarifaireService>();
        }

        public CategorieTarifaireService(string adresse)
        {
            // An empty string goes in the token position of the two-argument overload.
            this.channel = ClientHelper.Instance.Createchannel<ICategorieTarifaireService>(adresse, "");
        }

        public CategorieTarifaireService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<ICategorieTarifaireService>(adresse, token);
        }

        public CategorieTarifaireService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<ICategorieTarifaireService>(adresse, credentials);
        }

        public CategorieTarifaireService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICategorieTarifaireService>(adresse, token, credentials);
        }



        #region Interface 
        public List<CategorieTarifaire> CategorieTarifaires()
        {
            return this.channel.CategorieTarifaires();
        }

        /// <summary>
        /// The indice arrives as a string and is forwarded as text; GetByIndice below is the
        /// short-typed counterpart.
        /// </summary>
        public CategorieTarifaire CategorieTarifairesIndice(string indice)
        {
            return this.channel.CategorieTarifairesIndice(indice);
        }

        public CategorieTarifaire CategorieTarifairesName(string name)
        {
            return this.channel.CategorieTarifairesName(name);
        }

        public CategorieTarifaire GetByIndice(short indice)
        {
            return this.channel.GetByIndice(indice);
        }

        public CategorieTarifaire GetByName(string name)
        {
            return this.channel.GetByName(name);
        }

        public CategorieTarifaire GetByNameV2(string data)
        {
            return this.channel.GetByNameV2(data);
        }

        public List<CategorieTarifaire> GetList()
        {
            return this.channel.GetList();
        }

        #endregion
    }
}
