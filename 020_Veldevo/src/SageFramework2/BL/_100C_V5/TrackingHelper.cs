/*
 * Writes audit entries to cbSysAudit when auditing is switched on in CBSysTable, and labels
 * documents of the tracked sales types. AddTrackingInfo is the entry point: it skips null input
 * and reads the CB_Auditable flag afresh on each call through IsTrackingOn. It then turns the
 * TrackingInfo into a private CbSysAudit record and inserts it with a parameterized query. The
 * GenericRepository is created on first use and reused for every later query of the instance.
 * Table names in the SQL are prefixed with Context.SchemaPrefix.
 */
#region using

using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

#endregion using

namespace SageFramework2.BL._100C_V5
{
    internal class TrackingHelper : BL.ItemActors.AbstractHelperHolderable, ITrackingHelper, IDisposable
    {
        #region private field

        /// <summary>
        /// Fixed set of four sales document types that are tracked, filled once in the constructor
        /// and only read afterwards.
        /// </summary>
        private readonly IEnumerable<TypeDocument> TypeDocumentSousTracking;
        private IGenericRepository _repository;

        #endregion private field

        #region private property

        private IGenericRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new GenericRepository(Context);
                }
                return _repository;
            }
        }

        #endregion private property

        public TrackingHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
            TypeDocumentSousTracking = new[]
            {
                TypeDocument.BonDeLivraisonVente,
                TypeDocument.BonDeRetourVente,
                TypeDocument.BonAvoirVente,
                TypeDocument.FactureComptabiliseeVente
            };
        }

        #region public method

        public void AddTrackingInfo(TrackingInfo trackingInfo)
        {
            if (trackingInfo == null)
                return;

            if (!IsTrackingOn())
                return;

            InsertTrackingInfo(trackingInfo);
        }

        /// <summary>
        /// Membership test against the four tracked types; any other type returns false.
        /// </summary>
        public bool EstTypeDocumentSousTracking(TypeDocument typeDocument)
        {
            return TypeDocumentSousTracking.Any(o => o == typeDocument);
        }

        /// <summary>
        /// Returns a French label for tracked types only. Other types fall through to an empty
        /// string, as do credit notes and posted invoices whose Provenance is not one of the three
        /// handled cases.
        /// </summary>
        public string GetUserFriendlyTrackedTypeDocument(Document document)
        {
            switch (document.TypeDocument)
            {
                // Sales delivery and return notes share one label, e.g. "Bon de livraison
                // BL00012".
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                    return $"Bon de livraison {document.NumeroDocument}";
                // For credit notes and posted invoices the label depends on Provenance; for
                // example, FactureAvoir with number FA0042 gives "Facture d'avoir FA0042".
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureComptabiliseeVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            return $"Facture d'avoir {document.NumeroDocument}";
                        case ProvenanceDocument.FactureDeRetour:
                            return $"Facture de retour {document.NumeroDocument}";
                        case ProvenanceDocument.Normale:
                            return $"Facture {document.NumeroDocument}";
                    }
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// ISNULL reads a NULL CB_Auditable as 0, and a null or empty result table also leaves
        /// result at 0. Only the value 1 turns tracking on, so 2 counts as off. When the table
        /// holds several rows, only the first is read.
        /// </summary>
        public bool IsTrackingOn()
        {
            DataTable dataTable = Repository.GetData(
                    $"SELECT ISNULL(CB_Auditable,0) FROM {Context.SchemaPrefix}CBSysTable");
            int result = 0;
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                result = Convert.ToInt32(dataTable.Rows[0][0]);
            }
            return result == 1;
        }

        #endregion public method

        #region private method

        private void InsertTrackingInfo(TrackingInfo trackingInfo)
        {
            CbSysAudit cbSysAudit = CreateCbSysAudit(trackingInfo);

            InsertIntoCbSysAudit(cbSysAudit);
        }

        /// <summary>
        /// Stamps the entry with DateTime.Now at the moment the record is built.
        /// </summary>
        private CbSysAudit CreateCbSysAudit(TrackingInfo trackingInfo)
        {
            return new CbSysAudit
            {
                cbFile = trackingInfo.NomTable,
                cbMarq = trackingInfo.ItemId,
                cbTypeOperation = trackingInfo.TypeOperation,
                cbUser = trackingInfo.GuidUtilisateur,
                cbDateOperation = DateTime.Now,
                cbCreateur = trackingInfo.Createur,
                cbIdDescription = trackingInfo.DescriptionId,
                cbValuesDescription = trackingInfo.DescriptionValeur
            };
        }

        private void InsertIntoCbSysAudit(CbSysAudit cbSysAudit)
        {
            string query =
            @"
INSERT INTO " + Context.SchemaPrefix + @"[cbSysAudit]
           ([cbFile]
           ,[cbMarq]
           ,[cbTypeOperation]
           ,[cbUser]
           ,[cbDateOperation]
           ,[cbCreateur]
           ,[cbIdDescription]
           ,[cbValuesDescription])
     VALUES
           (@cbFile
           ,@cbMarq
           ,@cbTypeOperation
           ,@cbUser
           ,@cbDateOperation
           ,@cbCreateur
           ,@cbIdDescription
           ,@cbValuesDescription)
";
            // Nullable values are sent as DBNull.Value because ADO.NET treats a parameter whose
            // Value is null as not supplied. cbMarq, cbTypeOperation and the date always carry a
            // value.
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@cbFile", cbSysAudit.cbFile),
                new SqlParameter("@cbMarq", cbSysAudit.cbMarq),
                new SqlParameter("@cbTypeOperation", cbSysAudit.cbTypeOperation),
                new SqlParameter("@cbUser", (object)cbSysAudit.cbUser ?? DBNull.Value),
                new SqlParameter("@cbDateOperation", cbSysAudit.cbDateOperation),
                new SqlParameter("@cbCreateur", (object)cbSysAudit.cbCreateur ?? DBNull.Value),
                new SqlParameter("@cbIdDescription", (object)cbSysAudit.cbIdDescription ?? DBNull.Value),
                new SqlParameter("@cbValuesDescription", (object)cbSysAudit.cbValuesDescription ?? DBNull.Value)
            };
            ExecuteInTransaction(() => Repository.ExecuteQuery(query, parameters));
        }

        #endregion private method

        /// <summary>
        /// In-memory shape of one cbSysAudit row; the property names match the columns in the
        /// INSERT.
        /// </summary>
        private class CbSysAudit
        {
            internal string id { get; set; }
            internal string cbFile { get; set; }
            internal int cbMarq { get; set; }
            internal short cbTypeOperation { get; set; }
            internal Guid? cbUser { get; set; }
            internal DateTime cbDateOperation { get; set; }
            internal string cbCreateur { get; set; }
            internal string cbIdDescription { get; set; }
            internal string cbValuesDescription { get; set; }
        }
    }
}
