/*
 * Client-side proxy for accounting entries, their analytic allocations, lettering, free
 * information fields and links to due dates. A constructor creates one service channel through
 * ClientHelper.Instance, and every method forwards its arguments unchanged to the channel
 * operation of the same name. Many operations come in pairs: a typed signature, plus a V2 variant
 * that takes one opaque string holding the whole request. Lookups by identifier often exist twice,
 * once with a string id and once with an int id. Nothing is validated, converted or cached here,
 * so null results and exceptions from the channel reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des écritures comptables de Sage 100
    /// </summary>
    public class EcritureService : IEcritureService
    {
        #region Attributs

        /// <summary>
        /// Assigned only by the constructors and then shared by every forwarding method of the
        /// instance.
        /// </summary>
        private IEcritureService channel = null;

        #endregion

        #region Constructeurs

        public EcritureService()
        {
            channel = ClientHelper.Instance.Createchannel<IEcritureService>();
        }

        public EcritureService(string adresse)
        {
            // Passes an empty string, not null, as the token, which is the same as the
            // two-argument constructor called with "".
            channel = ClientHelper.Instance.Createchannel<IEcritureService>(adresse, "");
        }

        public EcritureService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IEcritureService>(adresse, token);
        }
        public EcritureService(string adresse, SenderIdCredentials credentials)
        {
            // When there is no token, a distinct helper method attaches only the sender
            // credentials.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IEcritureService>(adresse, credentials);
        }

        public EcritureService(string adresse, string token, SenderIdCredentials credentials)
        {
            // Token and sender credentials are combined through their own helper method rather
            // than through one of the overloads above.
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IEcritureService>(adresse, token, credentials);
        }

        public bool DeleteAnalytique(int idEcriture)
        {
            // The bool comes straight from the service; this proxy does not interpret a false
            // result.
            return channel.DeleteAnalytique(idEcriture);
        }

        public bool DeleteAnalytiqueByPlan(int idEcriture, int idPlanAnalytique)
        {
            // Same as DeleteAnalytique, but the plan identifier is also sent so the service can
            // limit the deletion to that plan.
            return channel.DeleteAnalytiqueByPlan(idEcriture, idPlanAnalytique);
        }

        public List<EcritureAnalytique> EcritureAnalytiques(string idEcriture)
        {
            // Takes the entry id as a string, whereas GetListAnalytique takes an int; both are
            // forwarded without conversion.
            return channel.EcritureAnalytiques(idEcriture);
        }

        public List<EcritureAnalytique> EcritureAnalytiquesPlan(string idEcriture, string idPlanAnalytique)
        {
            return channel.EcritureAnalytiquesPlan(idEcriture, idPlanAnalytique);
        }

        public List<EcritureAnalytique> EcritureAnalytiquesSection(string idPlanAnalytique, string section)
        {
            // The plan id is a string here but an int in GetListAnalytiqueBySection; the section
            // string goes through as given.
            return channel.EcritureAnalytiquesSection(idPlanAnalytique, section);
        }

        public List<Ecriture> Ecritures()
        {
            // No paging or filter parameters exist on this call, so the remote side alone decides
            // how many entries come back.
            return channel.Ecritures();
        }

        public List<Ecriture> EcrituresWithAnalytiques()
        {
            return channel.EcrituresWithAnalytiques();
        }

        public Ecriture EcrituresById(string id)
        {
            // String-id lookup; GetEcriture is the int-id form and has a flag for including
            // analytic lines.
            return channel.EcrituresById(id);
        }

        public Ecriture EcrituresWithAnalytiquesById(string id)
        {
            return channel.EcrituresWithAnalytiquesById(id);
        }

        public List<Ecriture> EcrituresCompte(string compteGeneral)
        {
            return channel.EcrituresCompte(compteGeneral);
        }

        public List<Ecriture> EcrituresCompteWithAnalytiques(string compteGeneral)
        {
            return channel.EcrituresCompteWithAnalytiques(compteGeneral);
        }

        public List<Ecriture> EcrituresJournal(string codeJournal)
        {
            return channel.EcrituresJournal(codeJournal);
        }

        public List<Ecriture> EcrituresJournalWithAnalytiques(string codeJournal)
        {
            return channel.EcrituresJournalWithAnalytiques(codeJournal);
        }

        public List<Ecriture> EcrituresTiers(string numeroTiers)
        {
            return channel.EcrituresTiers(numeroTiers);
        }

        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            // Analytic lines are excluded by default because includeEcrituresAnalytiques defaults
            // to false.
            return channel.GetEcriture(id, includeEcrituresAnalytiques);
        }

        public List<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // A null periode and orders, zero paging values and excluded analytic lines are the
            // defaults, and all of them are forwarded as they are.
            return channel.GetEcrituresByCompteGeneral(compteGeneral, periode, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public List<Ecriture> GetEcrituresByCompteGeneralV2(string data)
        {
            // The entire request, including any period and paging, is packed into this one string
            // by the caller.
            return channel.GetEcrituresByCompteGeneralV2(data);
        }

        public List<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return channel.GetEcrituresByJournal(codeJournal, periode, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public List<Ecriture> GetEcrituresByJournalV2(string data)
        {
            return channel.GetEcrituresByJournalV2(data);
        }

        public List<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Unlike the account and journal queries, this one has no flag for including analytic
            // lines.
            return channel.GetEcrituresByTiers(numeroTiers, periode, orders, pageNumber, rowsPerPage);
        }

        public List<Ecriture> GetEcrituresByTiersV2(string data)
        {
            return channel.GetEcrituresByTiersV2(data);
        }

        public string GetLastPiece(string codeJournal, DateTime date)
        {
            // The date is a DateTime here; LastPiece takes the same journal code with the date as
            // a string.
            return channel.GetLastPiece(codeJournal, date);
        }

        public string GetLastPieceV2(string data)
        {
            return channel.GetLastPieceV2(data);
        }

        public List<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            return channel.GetListAnalytique(idEcriture);
        }

        public List<EcritureAnalytique> GetListAnalytiqueByPlan(int idEcriture, int idPlanAnalytique)
        {
            return channel.GetListAnalytiqueByPlan(idEcriture, idPlanAnalytique);
        }

        public List<EcritureAnalytique> GetListAnalytiqueBySection(int idPlanAnalytique, string section)
        {
            return channel.GetListAnalytiqueBySection(idPlanAnalytique, section);
        }

        public List<EcritureAnalytique> GetListAnalytiqueBySectionV2(string data)
        {
            return channel.GetListAnalytiqueBySectionV2(data);
        }

        public List<EcritureAnalytique> GetListAnalytiqueByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria-based analytic query; a null criteria is forwarded, not replaced with an
            // empty filter.
            return channel.GetListAnalytiqueByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<EcritureAnalytique> GetListAnalytiqueByCriteriaV2(string data)
        {
            return channel.GetListAnalytiqueByCriteriaV2(data);
        }

        public List<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // includeEcrituresAnalytiques is false unless set, so returned entries carry no
            // analytic lines by default.
            return channel.GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public List<Ecriture> GetListEcrituresV2(string data)
        {
            return channel.GetListEcrituresV2(data);
        }

        public bool InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur = null)
        {
            // guidCreateur is nullable and defaults to null; it is passed through to the service,
            // which uses it or not.
            return channel.InsertAnalytiques(list, guidCreateur);
        }

        public bool InsertAnalytiquesV2(string data)
        {
            return channel.InsertAnalytiquesV2(data);
        }

        public List<Ecriture> InsertEcritures(List<Ecriture> list, ParametresInsertEcritures parametresInsertEcritures = null, Guid? guidCreateur = null)
        {
            // Returns a list of entries from the service rather than a bool, and the parameter
            // object may be null.
            return channel.InsertEcritures(list, parametresInsertEcritures, guidCreateur);
        }

        public List<Ecriture> InsertEcrituresV2(string data)
        {
            return channel.InsertEcrituresV2(data);
        }

        public List<List<Ecriture>> InsertPieces(List<List<Ecriture>> piecelist, ParametresInsertEcritures parametresInsertEcritures = null, Guid? guidCreateur = null)
        {
            // Takes and returns a list of lists; the nesting is passed and returned exactly as
            // built, with no flattening on this side.
            return channel.InsertPieces(piecelist, parametresInsertEcritures, guidCreateur);
        }

        public List<List<Ecriture>> InsertPiecesV2(string data)
        {
            return channel.InsertPiecesV2(data);
        }

        public List<Ecriture> InsertPiece(Ecriture ecriture, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            // useSageProcess defaults to true, unlike the other boolean options in this class,
            // which default to false. A single entry goes in and a list comes back.
            return channel.InsertPiece(ecriture, useSageProcess, guidCreateur);
        }

        public string LastPiece(string codeJournal, string date)
        {
            return channel.LastPiece(codeJournal, date);
        }

        public bool LettrerEcritures(List<Ecriture> list)
        {
            // Returns the service's bool without inspecting the entries sent.
            return channel.LettrerEcritures(list);
        }

        public bool LettrerEcrituresV2(string data)
        {
            return channel.LettrerEcrituresV2(data);
        }

        public bool UpdateInfosLibres(int idEcriture, List<InfoLibre> infoLibreList)
        {
            // Sends the entry id with the full list of free-information values in one call.
            return channel.UpdateInfosLibres(idEcriture, infoLibreList);
        }

        public bool UpdateInfosLibresV2(string data)
        {
            return channel.UpdateInfosLibresV2(data);
        }

        public int GetCountEcritures(Criteria criteria = null)
        {
            // A null criteria is forwarded as is; the count comes back as an int from the service.
            return channel.GetCountEcritures(criteria);
        }

        public int GetCountEcrituresV2(string data)
        {
            return channel.GetCountEcrituresV2(data);
        }

        public UpdateModeReglementResult UpdateModeReglement(DataMajModeReglement dataMajModeReglement)
        {
            // The result object is returned as is, without inspecting success or error fields.
            return channel.UpdateModeReglement(dataMajModeReglement);
        }

        public UpdateModeReglementResult UpdateModeReglementV2(string data)
        {
            return channel.UpdateModeReglementV2(data);
        }

        public ElementsLettrageResult GetElementsLettrageParEcriture(ElementsLettrageRequest getElementsLettrageRequest)
        {
            // The request object is forwarded untouched and the result is returned without
            // inspection.
            return channel.GetElementsLettrageParEcriture(getElementsLettrageRequest);
        }

        public ElementsLettrageResult GetElementsLettrageParEcritureV2(string data)
        {
            return channel.GetElementsLettrageParEcritureV2(data);
        }

        public List<LienEcritureEcheance> GetLiensEcritureEcheance(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same criteria, order and paging shape as the other list queries, applied to links
            // between entries and due dates.
            return channel.GetLiensEcritureEcheance(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<LienEcritureEcheance> GetLiensEcritureEcheanceV2(string data)
        {
            return channel.GetLiensEcritureEcheanceV2(data);
        }

        public List<LienEcritureEcheance> LiensEcheance(string idEcheance)
        {
            // String-id form; GetLiensByEcheance is the int-id equivalent.
            return channel.LiensEcheance(idEcheance);
        }

        public List<LienEcritureEcheance> GetLiensByEcheance(int idEcheance)
        {
            return channel.GetLiensByEcheance(idEcheance);
        }

        public List<LienEcritureEcheance> LiensEcriture(string idEcriture)
        {
            // String-id form; GetLiensByEcriture is the int-id equivalent.
            return channel.LiensEcriture(idEcriture);
        }

        public List<LienEcritureEcheance> GetLiensByEcriture(int idEcriture)
        {
            return channel.GetLiensByEcriture(idEcriture);
        }


        #endregion
    }
}
