/*
 * Declares the WCF contract for user authentication against a TypeApplicationSage. It checks a
 * user's password, changes it, or connects the user and returns a UtilisateurSage. None of these
 * operations has a REST route, and each has a V2 form that takes one packed string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IUserService
	{
		/// <summary>
		/// Returns only true or false. Callers that need the user's details use ConnectUser.
		/// </summary>
		[OperationContract]
		Boolean CheckUserPassword( TypeApplicationSage typeApplicationSage,
                                   string user,
	                               string password );

        [OperationContract]
        Boolean CheckUserPasswordV2(string data);

        /// <summary>
        /// Change the password of a sage user
        /// </summary>
        [OperationContract]
        void ChangeUserPassword(TypeApplicationSage typeApplicationSage,
                                   string user,
                                   string oldPassword,
                                   string newPassword);

        [OperationContract]
        void ChangeUserPasswordV2(string data);

        /// <summary>
        /// Same inputs as CheckUserPassword, but returns a UtilisateurSage instead of a bool.
        /// </summary>
        [OperationContract]
        UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage,
                                   string user,
	                               string password);

        [OperationContract]
        UtilisateurSage ConnectUserV2(string data);

        
    }
}
