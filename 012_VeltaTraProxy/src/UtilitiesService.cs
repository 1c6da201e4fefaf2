/*
 * Answers whether an article, collaborator, account, depot, document, family, journal, tax, third
 * party or subscription is in use, by implementing IUtilitiesService over a channel. A constructor
 * asks ClientHelper.Instance for the channel, using the address, token or SenderIdCredentials
 * supplied. Each check then forwards its arguments to the channel and returns the boolean it gives
 * back. Most checks come in up to three forms: a typed Is...InUse, a V2 form taking one string,
 * and a form without the Is prefix whose parameters are sometimes strings instead of numbers or
 * enums. Nothing is computed or cached locally.
 */
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Proxy
{
    public class UtilitiesService : IUtilitiesService
    {
        /// <summary>
        /// Assigned only in the constructors and used by every check.
        /// </summary>
        private IUtilitiesService channel;

        public UtilitiesService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IUtilitiesService>();
        }

        public UtilitiesService(string adresse)
        {
            // Passes an empty token, so this is the (adresse, token) overload called with "".
            this.channel = ClientHelper.Instance.Createchannel<IUtilitiesService>(adresse, "");
        }

        public UtilitiesService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IUtilitiesService>(adresse, token);
        }

        public UtilitiesService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IUtilitiesService>(adresse, credentials);
        }

        public UtilitiesService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IUtilitiesService>(adresse, token, credentials);
        }

        #region Members of IUtilitiesService

        public bool IsArticleInUse(string refArticle)
        {
            return this.channel.IsArticleInUse(refArticle);
        }

        public bool IsArticleInUseV2(string data)
        {
            return this.channel.IsArticleInUseV2(data);
        }

        public bool ArticleInUse(string refArticle)
        {
            return this.channel.ArticleInUse(refArticle);
        }

        public bool IsCollaborateurInUse(string nom, string prenom)
        {
            return this.channel.IsCollaborateurInUse(nom, prenom);
        }

        public bool IsCollaborateurInUseV2(string data)
        {
            return this.channel.IsCollaborateurInUseV2(data);
        }

        public bool CollaborateurInUse(string nom, string prenom)
        {
            return this.channel.IsCollaborateurInUse(nom, prenom);
        }

        public bool IsCompteGeneralInUse(string numCompte)
        {
            return this.channel.IsCompteGeneralInUse(numCompte);
        }

        public bool IsCompteGeneralInUseV2(string data)
        {
            return this.channel.IsCompteGeneralInUseV2(data);
        }

        public bool CompteGeneralInUse(string numCompte)
        {
            return this.channel.CompteGeneralInUse(numCompte);
        }

        /// <summary>
        /// The analytic plan is a short here, while CompteAnalytiqueInUse below takes both values
        /// as strings.
        /// </summary>
        public bool IsCompteAnalytiqueInUse(short idPlanAnalytique, string numCompteAnalytique)
        {
            return this.channel.IsCompteAnalytiqueInUse(idPlanAnalytique, numCompteAnalytique);
        }

        public bool IsCompteAnalytiqueInUseV2(string data)
        {
            return this.channel.IsCompteAnalytiqueInUseV2(data);
        }

        public bool CompteAnalytiqueInUse(string analytique, string compte)
        {
            return this.channel.CompteAnalytiqueInUse(analytique, compte);
        }

        /// <summary>
        /// Has no V2 form; DepotInUse below takes the same depot as a string.
        /// </summary>
        public bool IsDepotInUse(int idDepot)
        {
            return this.channel.IsDepotInUse(idDepot);
        }

        public bool DepotInUse(string idDepot)
        {
            return this.channel.DepotInUse(idDepot);
        }

        /// <summary>
        /// Takes the document type as a TypeDocument value, while DocumentInUse below takes a
        /// string.
        /// </summary>
        public bool IsDocumentInUse(TypeDocument typeDocument, string numeroDocument)
        {
            return this.channel.IsDocumentInUse(typeDocument, numeroDocument);
        }

        public bool IsDocumentInUseV2(string data)
        {
            return this.channel.IsDocumentInUseV2(data);
        }

        public bool DocumentInUse(string typeDocument, string numDoc)
        {
            return this.channel.DocumentInUse(typeDocument, numDoc);
        }

        public bool IsFamilleInUse(string codeFamille)
        {
            return this.channel.IsFamilleInUse(codeFamille);
        }

        public bool IsFamilleInUseV2(string data)
        {
            return this.channel.IsFamilleInUseV2(data);
        }

        public bool FamilleInUse(string codeFamille)
        {
            return this.channel.FamilleInUse(codeFamille);
        }

        public bool IsJournalInUse(string codeJournal)
        {
            return this.channel.IsJournalInUse(codeJournal);
        }

        public bool IsJournalInUseV2(string data)
        {
            return this.channel.IsJournalInUseV2(data);
        }

        public bool JournalInUse(string codeJournal)
        {
            return this.channel.JournalInUse(codeJournal);
        }

        /// <summary>
        /// Month and year are ints here and strings in JournalSaisieInUse; each form forwards to
        /// its own channel member without converting.
        /// </summary>
        public bool IsJournalSaisieInUse(string codeJournal, int mois, int annee)
        {
            return this.channel.IsJournalSaisieInUse(codeJournal, mois, annee);
        }

        public bool IsJournalSaisieInUseV2(string data)
        {
            return this.channel.IsJournalSaisieInUseV2(data);
        }

        public bool JournalSaisieInUse(string codeJournal, string mois, string annee)
        {
            return this.channel.JournalSaisieInUse(codeJournal, mois, annee);
        }

        public bool IsTaxeInUse(string codeTaxe)
        {
            return channel.IsTaxeInUse(codeTaxe);
        }

        public bool IsTaxeInUseV2(string data)
        {
            return this.channel.IsTaxeInUseV2(data);
        }

        public bool TaxeInUse(string codeTaxe)
        {
            return this.channel.TaxeInUse(codeTaxe);
        }

        public bool IsTiersInUse(string numeroTiers)
        {
            return channel.IsTiersInUse(numeroTiers);
        }

        public bool IsTiersInUseV2(string data)
        {
            return this.channel.IsTiersInUseV2(data);
        }

        public bool TiersInUse(string ctnum)
        {
            return this.channel.TiersInUse(ctnum);
        }

        /// <summary>
        /// Like IsDepotInUse, this has no V2 form; the string form follows.
        /// </summary>
        public bool IsAbonnementEnteteInUse(int idAbonnement)
        {
            return channel.IsAbonnementEnteteInUse(idAbonnement);
        }

        public bool AbonnementEnteteInUse(string idAbonnement)
        {
            return this.channel.AbonnementEnteteInUse(idAbonnement);
        }

        /// <summary>
        /// Takes an int id; AbonnementInUse below sends the same id as a string.
        /// </summary>
        public bool IsAbonnementInUse(int idAbonnement)
        {
            return this.channel.IsAbonnementInUse(idAbonnement);
        }

        public bool AbonnementInUse(string idAbonnement)
        {
            return this.channel.AbonnementInUse(idAbonnement);
        }

        #endregion Members of IUtilitiesService
    }
}
