/*
 * Declares the WCF contract for reading, updating and refusing a custom field value
 * (PersonnalChamp). The value is located by an instance key and a field key. Reads can also use a
 * REST route whose four path strings stand for the key parts.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ISagePersonnalisationService
    {

        [OperationContract]
        PersonnalChamp GetPersonnal(PersonnalInstance_PK instance_PK
                                  , PersonnalChamp_PK champ_PK);

        /// <summary>
        /// Every key part, including id, arrives as text, so the implementation must convert it to
        /// build both keys.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Personnal/{typeApplication}/{fichier}/{id}/{name}")]
        PersonnalChamp Personnal(string typeApplication
                               , string fichier
                               , string id
                               , string name);

        [OperationContract]
        PersonnalChamp UpdatePersonnal(PersonnalInstance_PK instance_PK
                                     , PersonnalChamp_PK champ_PK
                                     , PersonnalChamp personnalChamp);

        [OperationContract]
        PersonnalChamp RefusPersonnal(PersonnalInstance_PK instance_PK
                                     , PersonnalChamp_PK champ_PK);
    }
}
