using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Le service liés aux echeances
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public interface IEcheanceService
    {
        /// <summary>
        /// Retourne la liste des échéances en fonction du Criteria et des échéances éventuels
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns>Retourne la liste des échéances en fonction du Criteria et des échéances éventuels</returns>
        [OperationContract]
        List<Echeance> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des échéances en fonction du Criteria et des échéances éventuels
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne la liste des échéances en fonction du Criteria et des échéances éventuels</returns>
        [OperationContract]
        List<Echeance> GetListV2(string data);

        /// <summary>
        /// Retourne la liste des échéances
        /// </summary>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre d'échéances affichées par page</param>
        /// <returns>Retourne la liste des échéances</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Echeances?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Echeance> Echeances(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des echeances en fonction des critères.
        /// </summary>
        /// <param name="numeroTiers">Numero Tiers</param>
        /// <returns> Retourne la liste des echeances en fonction des critères.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetEcheancesByTiers?numeroTiers={numeroTiers}")]
        List<Echeance> GetEcheancesByTiers(string numeroTiers);

        /// <summary>
        /// Retourne la liste des RejetsBancaires s'il y en a
        /// </summary>
        ///<param name="criteria">Criteria spécifique aux echeances</param>
        /// <param name="orders">Ordre dans lequel on veut retéré notre liste de rejet</param>
        /// <param name="pageNumber">Numéro de la page que l'on veut recuperer</param>
        /// <param name="rowsPerPage">nombre de rejet par page</param>
        /// <returns>Retourne la liste de rejet</returns>
        [OperationContract]
        List<RejetBancaire> GetRejetsBancaires(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des RejetsBancaires s'il y en a
        /// </summary>
        ///<param name="data"></param>
        /// <returns>Retourne la liste de rejet</returns>
        [OperationContract]
        List<RejetBancaire> GetRejetsBancairesV2(string data);

        /// <summary>
        /// Retourne la liste des rejets bancaires
        /// </summary>
        /// <param name="pageNumber">Numero de la page</param>
        /// <param name="rowsPerPage">Nombre de rejet par page</param>
        /// <returns>Retourne la liste des rejets bancaires</returns>
        [OperationContract]
        [WebGet(UriTemplate = "RejetsBancaires?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<RejetBancaire> RejetsBancaires(int pageNumber = 0, int rowsPerPage = 0);
    }
}
