using MeldeBex.Core.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MeldeBex.Core.Interfaces
{
    /// <summary>
    /// Interface d'information sur la licence
    /// </summary>
    public interface ILicenseDisplayManagement
    {
        /// <summary>
        /// Donne le nom de l'application
        /// </summary>
        string ApplicationName { get; }

        /// <summary>
        /// Donne la clé publique de l'application
        /// </summary>
        string ApplicationPublicKey { get; }

        /// <summary>
        /// Donne le nombre de jour avant de ne plus valider la licence même en latence
        /// </summary>
        uint LatencyDaysNumber { get; }

        /// <summary>
        /// Donne l'etat de la licence
        /// </summary>
        LicenceResultState LicenseState { get; }

        /// <summary>
        /// Le client possède une licence?
        /// </summary>
        bool HasLicense { get; }

        /// <summary>
        /// Licence de démo?
        /// </summary>
        bool IsDemoLicense { get; }

        /// <summary>
        /// Licence ODBC?
        /// </summary>
        bool IsODBCLicense { get; }

        /// <summary>
        /// Licence serveur sql?
        /// </summary>
        bool IsSqlServerLicense { get; }

        /// <summary>
        /// La licence a une date d'expiration virtuelle
        /// </summary>
        bool IsVirtualExpirationDate { get; }

        /// <summary>
        /// Type d'activation de la licence
        /// </summary>
        Keygen.Services.ActivationTypes TypeActivation { get; }

        /// <summary>
        /// Donne la date d'expiration de la licence
        /// </summary>
        DateTime LicenseExpirationDate { get; }

        /// <summary>
        /// Donne la date d'expiration de la période de latence
        /// </summary>
        DateTime LatencyExpirationDate { get; }

        /// <summary>
        /// Donne la liste des noms des fonctionnalités activé par la licence
        /// </summary>
        IEnumerable<string> LicenseFeatureNames { get; }

        /// <summary>
        /// Donne la societe du porteur de la licence
        /// </summary>
        string LicenceCompanyName { get; }

        /// <summary>
        /// Une operation est en cours sur la licence?
        /// </summary>
        bool IsBusy { get; }

        /// <summary>
        /// Une requête de licence est en attente de validation
        /// </summary>
        bool LicenseRequested { get; }

        /// <summary>
        /// Saisie de la réponse d'une requete de licence
        /// </summary>
        void EnterLicenceResponse();

        /// <summary>
        /// Charge la licence depuis le serveur distant
        /// </summary>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.ArgumentNullException"></exception>
       Task LoadLicense();

        /// <summary>
        /// Modifie et recharge la licence avec le nouveau
        /// </summary>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.ArgumentNullException"></exception>
        Task ModifyLicense();

        /// <summary>
        /// Actualise la licence
        /// </summary>
        /// <param name="ignoreWaitingLicenseActivationSetting">Ignorer le parametres attente de validation de licence si active.</param>
        /// <exception cref="System.InvalidOperationException"></exception>
        Task RefreshLicense(bool ignoreWaitingLicenseActivationSetting);

        /// <summary>
        /// Display windows for see informations on the licence
        /// </summary>
        void DîsplayLicenseInfos();
    }
}
