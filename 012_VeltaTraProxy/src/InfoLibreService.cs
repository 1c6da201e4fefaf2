/*
 * Proxy for free-information definitions across tiers, general and analytic accounts, entries,
 * articles, documents, document lines and resources. It holds one channel from ClientHelper and
 * forwards each call with no local logic. Members come in pairs that target the same kind of
 * record. Each Get-prefixed method has an unprefixed twin with the same return type, and the
 * list-of-labels methods pair a nomInfoLibre parameter with a nom parameter. Every result is
 * returned exactly as the channel gives it.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using System.Collections.Generic;

namespace VeltaTra.Proxy
{
    public class InfoLibreService : IInfoLibreService
    {
        #region ClientProxy
        /// <summary>
        /// Assigned in a constructor and used by every method. Nothing here caches the lists it
        /// returns.
        /// </summary>
        private IInfoLibreService channel;

        public InfoLibreService() { channel = ClientHelper.Instance.Createchannel<IInfoLibreService>(); }

        /// <summary>
        /// Passes an empty token, so address-only callers use the same factory as the token
        /// overload.
        /// </summary>
        public InfoLibreService(string adresse) { channel = ClientHelper.Instance.Createchannel<IInfoLibreService>(adresse, ""); }

        public InfoLibreService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IInfoLibreService>(adresse, token); }

        /// <summary>
        /// Credentials without a token select CreatechannelWithSenderId. Adding a token switches to
        /// the combined factory.
        /// </summary>
        public InfoLibreService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IInfoLibreService>(adresse, credentials); }

        public InfoLibreService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IInfoLibreService>(adresse, token, credentials); }


        #endregion

        /// <summary>
        /// Returns the tiers definitions as a ListInfoLibre. InfosLibresTiers below forwards to the
        /// channel's other operation for the same records.
        /// </summary>
        public ListInfoLibre GetInfosLibresTiers()
        {
            return channel.GetInfosLibresTiers();
        }

        public ListInfoLibre InfosLibresTiers()
        {
            return channel.InfosLibresTiers();
        }

        public ListInfoLibre GetInfosLibresCompteGeneral()
        {
            return channel.GetInfosLibresCompteGeneral();
        }

        public ListInfoLibre InfosLibresCompteGeneral()
        {
            return channel.InfosLibresCompteGeneral();
        }

        /// <summary>
        /// Analytic-account definitions. The twin that follows makes the same no-argument forward.
        /// </summary>
        public ListInfoLibre GetInfosLibresCompteAnalytique()
        {
            return channel.GetInfosLibresCompteAnalytique();
        }

        public ListInfoLibre InfosLibresCompteAnalytique()
        {
            return channel.InfosLibresCompteAnalytique();
        }

        public ListInfoLibre GetInfosLibresEcriture()
        {
            return channel.GetInfosLibresEcriture();
        }

        public ListInfoLibre InfosLibresEcriture()
        {
            return channel.InfosLibresEcriture();
        }

        public ListInfoLibre GetInfosLibresArticle()
        {
            return channel.GetInfosLibresArticle();
        }

        public ListInfoLibre InfosLibresArticle()
        {
            return channel.InfosLibresArticle();
        }

        /// <summary>
        /// Document and document-line definitions are fetched separately, so a caller needing both
        /// makes two calls.
        /// </summary>
        public ListInfoLibre GetInfosLibresDocument()
        {
            return channel.GetInfosLibresDocument();
        }

        public ListInfoLibre InfosLibresDocument()
        {
            return channel.InfosLibresDocument();
        }

        public ListInfoLibre GetInfosLibresLigneDocument()
        {
            return channel.GetInfosLibresLigneDocument();
        }

        public ListInfoLibre InfosLibresLigneDocument()
        {
            return channel.InfosLibresLigneDocument();
        }

        /// <summary>
        /// Returns the list of label strings for the named free field of article records. The name
        /// is forwarded without trimming or checks.
        /// </summary>
        public List<string> GetListIntituleInfoLibreTypeTableArticle(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableArticle(nomInfoLibre);
        }

        /// <summary>
        /// Same request shape as the method above, with the field name taken as nom.
        /// </summary>
        public List<string> InfoLibreTypeTableArticle(string nom)
        {
            return channel.InfoLibreTypeTableArticle(nom);
        }

        public List<string> GetListIntituleInfoLibreTypeTableLigneDocument(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableLigneDocument(nomInfoLibre);
        }

        public List<string> InfoLibreTypeTableLigneDocument(string nom)
        {
            return channel.InfoLibreTypeTableLigneDocument(nom);
        }

        public List<string> GetListIntituleInfoLibreTypeTableDocument(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableDocument(nomInfoLibre);
        }

        public List<string> InfoLibreTypeTableDocument(string nom)
        {
            return channel.InfoLibreTypeTableDocument(nom);
        }

        /// <summary>
        /// Tiers variant of the label lookup. An empty or unknown name goes to the channel
        /// unchanged.
        /// </summary>
        public List<string> GetListIntituleInfoLibreTypeTableTiers(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableTiers(nomInfoLibre);
        }

        public List<string> InfoLibreTypeTableTiers(string nom)
        {
            return channel.InfoLibreTypeTableTiers(nom);
        }

        public List<string> GetListIntituleInfoLibreTypeTableCompteGeneral(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableCompteGeneral(nomInfoLibre);
        }

        public List<string> InfoLibreTypeTableCompteGeneral(string nom)
        {
            return channel.InfoLibreTypeTableCompteGeneral(nom);
        }

        public List<string> GetListIntituleInfoLibreTypeTableCompteAnalytique(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableCompteAnalytique(nomInfoLibre);
        }

        public List<string> InfoLibreTypeTableCompteAnalytique(string nom)
        {
            return channel.InfoLibreTypeTableCompteAnalytique(nom);
        }

        /// <summary>
        /// Entry-level labels, with the twin below taking nom.
        /// </summary>
        public List<string> GetListIntituleInfoLibreTypeTableEcriture(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableEcriture(nomInfoLibre);
        }

        public List<string> InfoLibreTypeTableEcriture(string nom)
        {
            return channel.InfoLibreTypeTableEcriture(nom);
        }

        /// <summary>
        /// The resources pair has only these two label lookups. No ListInfoLibre getter for
        /// resources appears in this class.
        /// </summary>
        public List<string> GetListIntituleInfoLibreTypeTableRessources(string nomInfoLibre)
        {
            return channel.GetListIntituleInfoLibreTypeTableRessources(nomInfoLibre);
        }

        /// <summary>
        /// Last twin. It forwards nom and returns the channel's list of strings as is.
        /// </summary>
        public List<string> InfoLibreTypeTableRessources(string nom)
        {
            return channel.InfoLibreTypeTableRessources(nom);
        }
    }
}
