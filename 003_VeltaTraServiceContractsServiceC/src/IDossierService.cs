using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Service de gestion des dossiers
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public interface IDossierService
    {
        /// <summary>
        /// Retourner l'excerice en fonction d'une date
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        [OperationContract]
        Periode GetExerciceByDate(DateTime date);

        /// <summary>
        /// Retourner le dossier d'un exercice
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "Exercices/{date}")]
        Periode ExercicesDate(string date);

        /// <summary>
        /// Retourner la liste des periodes
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<Periode> GetExercices();

        /// <summary>
        /// Retourner la liste des exercices
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "Exercices")]
        List<Periode> Exercices();

        /// <summary>
        /// Retourner la devise dossier
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        Devise GetDeviseDossier();

        /// <summary>
        /// Retourner la devise dossier
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "DeviseDossier")]
        Devise DeviseDossier();
    }
}
