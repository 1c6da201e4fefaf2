/*
 * Contract returning the single Preferences object, through an HTTP GET on Preferences or through
 * the SOAP operation GetPreferences.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IPreferencesService
    {
        [OperationContract]
        [WebGet(UriTemplate = "Preferences")]
        Preferences Preferences();

        [OperationContract]
        Preferences GetPreferences();
    }
}
