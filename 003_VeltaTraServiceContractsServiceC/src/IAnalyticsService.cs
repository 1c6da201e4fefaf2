using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// This contract has only SOAP operations; it declares no WebGet or WebInvoke route.
    /// </summary>
    [ServiceContract(Namespace = ServiceContractsInfos.NameSpace)]
    public interface IAnalyticsService
    {
        #region GetCAHTTiers

        /// <summary>
        /// Every filter is optional: Realise by default, and null numeroTiers, dateDe, dateA and
        /// top.
        /// </summary>
        [OperationContract]
        List<ChiffreAffairesResultat> GetCAHTTiers(TypeChiffreAffaires typeChiffreAffaires = TypeChiffreAffaires.Realise, string numeroTiers = null, DateTime? dateDe = null, DateTime? dateA = null, int? top = null);

        [OperationContract]
        List<ChiffreAffairesResultat> GetCAHTTiersV2(string data);
        #endregion
    }
}
