using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
	/// <summary>
	/// Service de gestion des taxes
	/// </summary>
	[ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public interface ITaxeService
	{
		/// <summary>
		/// Retourne la taxe corespondant à l'identifiant en paramètre
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[OperationContract]
		Taxe GetById(int id);


		/// <summary>
		/// Retourne la taxe corespondant à l'identifiant en paramètre
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "Taxes/{id}")]
		Taxe TaxesById(string id);


		/// <summary>
		/// Retourne la taxe corespondant au code en paramètre
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		[OperationContract]
		Taxe GetByCode(string code);


		/// <summary>
		/// Retourne la taxe corespondant au code en paramètre
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		Taxe GetByCodeV2(string data);

		/// <summary>
		/// Retourne la taxe corespondant au code en paramètre
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TaxesByCode/{code}")]
		Taxe TaxesByCode(string code);


		/// <summary>
		/// Retourne la liste des taxes correspondant aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="criteria">Critères de la recherche</param>
		/// <param name="orders">Ordre de la recherche</param>
		/// <param name="pageNumber">Page actuelle</param>
		/// <param name="rowsPerPage">Nombre de résultats par page</param>
		/// <returns></returns>
		[OperationContract]
		List<Taxe> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);


		/// <summary>
		/// Retourne la liste des taxes correspondant aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="data">Critères de la recherche</param>
		/// <returns></returns>
		[OperationContract]
		List<Taxe> GetListV2(string data);


		/// <summary>
		/// Retourne la liste des taxes correspondant aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="pageNumber">Page actuelle</param>
		/// <param name="rowsPerPage">Nombre de résultats par page</param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "Taxes?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<Taxe> Taxes(int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des mentions d'exonération de taxe correspondant aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="criteria">Critères de la recherche</param>
		/// <param name="orders">Ordre de la recherche</param>
		/// <param name="pageNumber">Page actuelle</param>
		/// <param name="rowsPerPage">Nombre de résultats par page</param>
		/// <returns></returns>
		[OperationContract]
		List<MentionExonerationTaxe> GetMentionExonerationTaxeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);


		/// <summary>
		/// Retourne la liste des mentions d'exonération de taxe correspondant aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="data">Critères de la recherche</param>
		/// <returns></returns>
		[OperationContract]
		List<MentionExonerationTaxe> GetMentionExonerationTaxeListV2(string data);


		/// <summary>
		/// Retourne la mention d'exonération de taxe correspondant à l'identifiant en paramètre
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[OperationContract]
		MentionExonerationTaxe GetMentionExonerationTaxeById(int id);


		/// <summary>
		/// Retourne la liste des mentions d'exonération de taxe correspondant aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="pageNumber">Page actuelle</param>
		/// <param name="rowsPerPage">Nombre de résultats par page</param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "MentionExonerationTaxeList?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<MentionExonerationTaxe> MentionExonerationTaxeList(int pageNumber = 0, int rowsPerPage = 0);


		/// <summary>
		/// Retourne la mention d'exonération de tavae correspondant à l'identifiant en paramètre
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "MentionExonerationTaxeById/{id}")]
		MentionExonerationTaxe MentionExonerationTaxeById(string id);
	}


}
