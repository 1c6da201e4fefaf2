/*
 * Writes audit rows to the cbSysAudit table when auditing is switched on in CBSysTable, and
 * reports which document types are tracked and how to label them. AddTrackingInfo, for a single
 * item or a list, first checks the CB_Auditable flag with IsTrackingOn. It then turns each
 * TrackingInfo into a private CbSysAudit record stamped with the current time. That record is
 * inserted with a parameterized query inside ExecuteInTransaction. Every query uses a new
 * GenericRepository over the shared Context and places Context.SchemaPrefix before the table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
    internal class TrackingHelper
        : AbstractSageManagerable
    {
        private readonly IEnumerable<TypeDocument> TypeDocumentSousTracking;

        /// <summary>
        /// The tracked document types are the ones GetUserFriendlyTrackedTypeDocument names: sales
        /// delivery and return notes, sales credit notes and posted sales invoices.
        /// </summary>
        public TrackingHelper(ISageManager manager) : base(manager)
        {
            // EstTypeDocumentSousTracking searches this array, so adding a type here makes it
            // tracked. GetUserFriendlyTrackedTypeDocument needs a matching case for that type, or
            // its label comes back empty.
            TypeDocumentSousTracking = new[]
            {
                TypeDocument.BonDeLivraisonVente,
                TypeDocument.BonDeRetourVente,
                TypeDocument.BonAvoirVente,
                TypeDocument.FactureComptabiliseeVente
            };
        }

        internal void AddTrackingInfo(TrackingInfo trackingInfo)
        {
            // A null item is ignored before the flag is read, so no query runs for it.
            if (trackingInfo == null) {
                return;
            }

            if (!IsTrackingOn()) {
                return;
            }

            InsertTrackingInfo(trackingInfo);
        }

        internal bool EstTypeDocumentSousTracking(TypeDocument typeDocument)
        {
            return TypeDocumentSousTracking.Any(o => o == typeDocument);
        }

        /// <summary>
        /// Delivery notes and return notes share the "Bon de livraison" label, while invoices and
        /// credit notes are labelled by Provenance. Any other type, or any provenance other than
        /// the three listed, gives string.Empty.
        /// </summary>
        internal string GetUserFriendlyTrackedTypeDocument(Document document) {
            switch (document.TypeDocument) {
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                    return $"Bon de livraison {document.NumeroDocument}";

                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonAvoirVente:
                    switch (document.Provenance) {
                        case ProvenanceDocument.Normale:
                            return $"Facture {document.NumeroDocument}";

                        case ProvenanceDocument.FactureDeRetour:
                            return $"Facture de retour {document.NumeroDocument}";

                        case ProvenanceDocument.FactureAvoir:
                            return $"Facture d'avoir {document.NumeroDocument}";
                        default:
                            break;
                    }
                    break;
            }
            return string.Empty;
        }

        private void InsertTrackingInfo(TrackingInfo trackingInfo)
        {
            var cbSysAudit = CreateCbSysAudit(trackingInfo);
            InsertIntoCbSysAudit(cbSysAudit);
        }

        /// <summary>
        /// cbDateOperation is taken from the local clock when the record is built, not from
        /// trackingInfo.
        /// </summary>
        private CbSysAudit CreateCbSysAudit(TrackingInfo trackingInfo)
        {
            return new CbSysAudit {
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

        /// <summary>
        /// Reads CB_Auditable from the first row of CBSysTable on every call. ISNULL turns a null
        /// flag into 0, and an empty result also counts as 0, so only the value 1 turns tracking
        /// on; a flag of 2, for example, gives false.
        /// </summary>
        internal bool IsTrackingOn()
        {
            var trackingOn = false;
            var repository = GetNewGenericRepository();

            var result = repository.GetData(@"SELECT ISNULL(CB_Auditable,0) FROM " + Context.SchemaPrefix + @"CBSysTable");
            var autorized = 0;
            if (result != null && result.Rows.Count > 0)
            {
                autorized = Convert.ToInt32(result.Rows[0][0]);
            }
            trackingOn = (autorized == 1);
            return trackingOn;
        }

        private void InsertIntoCbSysAudit(CbSysAudit cbSysAudit)
        {
            IGenericRepositoryV1 repository = GetNewGenericRepository();
            string sql = @"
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
            // Nullable values are replaced with DBNull.Value because an SqlParameter whose Value
            // is null sends no value. cbFile, cbMarq, cbTypeOperation and cbDateOperation are
            // passed as they are.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@cbFile", cbSysAudit.cbFile),
                new SqlParameter("@cbMarq", cbSysAudit.cbMarq),
                new SqlParameter("@cbTypeOperation", cbSysAudit.cbTypeOperation),
                new SqlParameter("@cbUser", (object)cbSysAudit.cbUser ?? DBNull.Value),
                new SqlParameter("@cbDateOperation", cbSysAudit.cbDateOperation),
                new SqlParameter("@cbCreateur", (object)cbSysAudit.cbCreateur ?? DBNull.Value),
                new SqlParameter("@cbIdDescription", (object)cbSysAudit.cbIdDescription ?? DBNull.Value),
                new SqlParameter("@cbValuesDescription", (object)cbSysAudit.cbValuesDescription ?? DBNull.Value),
            };

            // Each insert runs in its own ExecuteInTransaction call, so in the list overload every
            // record is a separate transaction.
            ExecuteInTransaction(() =>
            {
                repository.ExecuteQuery(sql, parameters);
            });
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Carries one audit row from CreateCbSysAudit to InsertIntoCbSysAudit. The property names
        /// match the cbSysAudit columns they fill.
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

        /// <summary>
        /// Enregistre une liste de traçabilités, comme AddTrackingInfo le fait pour une seule.
        /// </summary>
        internal void AddTrackingInfo(IEnumerable<TrackingInfo> trackingInfos)
        {
            // The CB_Auditable flag is read once for the whole list, and null entries are skipped
            // without stopping the loop.
            if (trackingInfos == null) {
                return;
            }

            if (!IsTrackingOn()) {
                return;
            }

            foreach (var trackingInfo in trackingInfos.Where(o => o != null)) {
                InsertTrackingInfo(trackingInfo);
            }
        }
    }
}
