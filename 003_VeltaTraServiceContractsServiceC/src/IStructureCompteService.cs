/*
 * Declares the WCF contract for reading account structures: one GET lists all of them, and one
 * lookup has a typed form and a GET form.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Définit le contrat des opérations liées aux structures de comptes.
    /// </summary>
    [ServiceContract(Namespace = "http://www.provider.example/VeltaTra")]
    public interface IStructureCompteService
    {
        #region Get
        /// <summary>
        /// The template has no variables, so the GET takes no arguments.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StructureComptes")]
        List<StructureCompte> GetAll();
        #endregion

        [OperationContract]
        StructureCompte Get(StructureCompteBancaire structure);

        /// <summary>
        /// Receives the structure as a string path segment, whereas Get takes a
        /// StructureCompteBancaire.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StructureCompte/{structure}")]
        StructureCompte StructureCompte(string structure);
    }
}
