using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Core.Configuration
{
    /// <summary>
    /// Interfaccia per l'egametione delle configurazioni dei WebService100 Core
    /// </summary>
    public interface IConfigurationService
    {
        /// <summary>
        /// Ottiene la configurazione del WebService
        /// </summary>
        /// <returns>ConfigWebService</returns>
        ConfigWebService GetConfigWebService();

        /// <summary>
        /// Ottiene la lista delle configurazioni di tipo Sage.
        /// </summary>
        /// <returns> una lista di ConfigSage</returns>
        List<ConfigSage> GetListConfigSage();

        /// <summary>
        /// Metodo per ottenere una configurazione di tipo Sage in base al titolo.
        /// </summary>
        /// <param name="title">titolo di tipo string</param>
        /// <returns>una ConfigSage</returns>
        ConfigSage GetConfigSageByTitle(string title);

        /// <summary>
        /// Ottiene la lista degli ConfigSageService.
        /// </summary>
        /// <param name="title">titolo di tipo string</param>
        /// <returns> una lista di ConfigSageService</returns>
        List<ConfigSageService> GetListConfigSageService(string title);

        /// <summary>
        /// Ottiene il path del DataBase.
        /// </summary>
        /// <returns> una stringa</returns>
        string GetDbPath();

        /// <summary>
        /// Salva la configurazione Sage
        /// </summary>
        /// <param name="title">titolo di tipo string</param>
        /// <param name="config">ConfigSage</param>
        void SaveConfigSage(string title, ConfigSage config);
        
        /// <summary>
        /// Salva le configurazioni Sage.
        /// </summary>
        /// <param name="title">titolo di tipo string</param>
        /// <param name="config">lista di ConfigSageService</param>
        void SaveConfigSageService(string title, List<ConfigSageService> config);
        
        /// <summary>
        /// Salva le configurazioni di webService
        /// </summary>
        /// <param name="config">ConfigWebService</param>
        void SaveConfigWebService(ConfigWebService config);
        
        /// <summary>
        /// Elimina la configurazione di Sage
        /// </summary>
        /// <param name="title">titolo di tipo string</param>
        void DeleteConfigSage(string title);

        /// <summary>
        /// Ottiene la lista di configurazioni di default di ConfigSageService 
        /// </summary>
        /// <returns>una lista di ConfigSageService</returns>
        List<ConfigSageService> GetDefaultListConfigSageService();
        
        /// <summary>
        /// Exposed only as a read-only sequence with no setter, so the set of versions is fixed by
        /// the implementation.
        /// </summary>
        IEnumerable<VersionSage> DefaultUserNotRequiredVersions { get; }

    }
}
