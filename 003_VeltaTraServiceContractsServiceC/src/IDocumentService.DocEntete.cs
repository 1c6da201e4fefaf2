/*
 * Declares the WCF contract for reading and building documents. A document is addressed by type,
 * number, month and year, and a line also by its numeroOrdre. The Consult region pairs typed
 * lookups with WebGet routes that carry every key part as a string. The Insert/Update region
 * yields a new line template for a document and movement type, creates lines and headers, and
 * updates a temporary line under a DocumentEntete_PK. Line creation and the temporary update also
 * have V2 single-string forms.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract( Namespace = "http://www.veldevo.lu/VeltaTra" )]
    public interface IDocumentService
	{
        #region Consult
        [OperationContract()]
        DocEntete GetByPk( DocumentEntete_PK pk,
                           List<string> listContain = null );

        /// <summary>
        /// fields is a query value, so a URL without it reaches the method with fields as null, not
        /// as an error.
        /// </summary>
        [OperationContract()]
        [WebGet( UriTemplate = "Document/{typeDocument}/{numeroDocument}/{mois}/{annee}?fields={fields}" )]
        DocEntete Document( string typeDocument,
                            string numeroDocument,
                            string mois,
                            string annee,
                            string fields );

        /// <summary>
        /// The four key parts are passed as separate strings instead of a DocumentEntete_PK, plus
        /// the line's order number as an int.
        /// </summary>
        [OperationContract()]
        DocLigne GetLignePk( string typeDocument,
		                     string numeroDocument,
		                     string mois,
		                     string annee,
		                     int numeroOrdre );

        /// <summary>
        /// numeroOrdre comes from the URL as text and has to be parsed to match GetLignePk.
        /// </summary>
        [OperationContract()]
        [WebGet( UriTemplate = "Ligne/{typeDocument}/{numeroDocument}/{mois}/{annee}/{numeroOrdre}" )]
        DocLigne Ligne( string typeDocument,
		                string numeroDocument,
                        string mois,
                        string annee,
		                string numeroOrdre );

        [OperationContract()]
        [WebGet( UriTemplate = "TrioByTiersNumDoc/{numTiers}/{numdoc}" )]
        Trio TrioByTiersNumDoc( string numTiers,
                                string numdoc );

        #endregion

        #region Insert/Update Document

        [OperationContract]
        DocLigne GetNouvelleLigneDocument(int typeDocument, int typemouvement, string res = null);

        [OperationContract]
        DocLigne CreateLigneDoc(DocLigne docLigne);

        [OperationContract]
        DocLigne CreateLigneDocV2(string data);

        /// <summary>
        /// Takes the owning document key, the line and the creator id, and returns nothing. Callers
        /// detect failure only through a fault.
        /// </summary>
        [OperationContract]
        void UpdateLigneDocumentTemp(DocumentEntete_PK pk, DocLigne ligne, Guid guidCreateur);

        [OperationContract]
        void UpdateLigneDocumentTempV2(string data);

        [OperationContract]
        DocEntete CreateEnteteDoc(DocEntete docEntete);

        #endregion
    }
}
