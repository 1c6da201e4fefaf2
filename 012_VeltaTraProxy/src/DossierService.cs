/*
 * Forwards queries about the accounting dossier's currency and fiscal periods to a remote service
 * channel and returns each result unchanged. A constructor picks how that channel is built through
 * the shared ClientHelper.Instance. After that, every method calls the operation of the same name
 * on the channel with its arguments exactly as given. No checks, caching or conversion happen
 * here, so whatever the channel returns or throws goes straight back to the caller.
 */
using System;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des dossiers comptables de Sage 100
    /// </summary>
    public class DossierService : IDossierService
    {
        #region Attributs

        /// <summary>
        /// Only the constructors assign this channel, and each method of the class forwards through
        /// it.
        /// </summary>
        IDossierService channel = null;

        #endregion

        #region Constructeurs

        public DossierService()
        {
            // No address or token is passed, so the helper's parameterless overload alone decides
            // which endpoint the channel targets.
            channel = ClientHelper.Instance.Createchannel<IDossierService>();
        }

        public DossierService(string adresse)
        {
            // Passes an empty string, not null, as the token, so this matches the two-argument
            // constructor called with "".
            channel = ClientHelper.Instance.Createchannel<IDossierService>(adresse, "");
        }

        public DossierService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IDossierService>(adresse, token);
        }
        public DossierService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IDossierService>(adresse, credentials);
        }

        public DossierService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IDossierService>(adresse, token, credentials);
        }

        #endregion

        #region Méthodes

        public Devise DeviseDossier()
        {
            return channel.DeviseDossier();
        }

        public List<Periode> Exercices()
        {
            return channel.Exercices();
        }

        /// <summary>
        /// The date travels to the service as a string and is not parsed here; GetExerciceByDate
        /// below takes a DateTime instead.
        /// </summary>
        public Periode ExercicesDate(string date)
        {
            return channel.ExercicesDate(date);
        }

        public Devise GetDeviseDossier()
        {
            return channel.GetDeviseDossier();
        }

        public Periode GetExerciceByDate(DateTime date)
        {
            // The DateTime is handed to the channel as is, so any time part or Kind it carries is
            // not stripped here.
            return channel.GetExerciceByDate(date);
        }

        public List<Periode> GetExercices()
        {
            return channel.GetExercices();
        }


        #endregion
    }
}
