/*
 * Inserts accounting pieces (groups of general entries) through the object model's encoder process
 * and returns them as reread after insertion. InsertPieces checks the input and verifies due
 * dates, then runs InsertPiecePrivate for each piece inside OpenExecuteClose. Each piece fills an
 * encoder from its first entry, adds every entry with its analytic lines, processes it, and maps
 * revision registers and free fields onto the written entries. Output collections are gathered in
 * _ibiCollections, so a failure on any piece also removes the entries of earlier pieces, and their
 * EC_No values drive the final reread. That reread is grouped by journal code, piece number and
 * first day of the entry month, so entries of one journal and piece dated the 3rd and the 28th of
 * one month form one group.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM;
using SageFramework.Common.OM.Classes;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.Extensions;

namespace TorveVia
{
    internal class EcritureComptableInsertorOM : BaseActorOM, IEcritureComptableInsertor
    {
        private IBOTiersFactory3 _tiersFactory;
        private IBOTaxeFactory3 _taxeFactory;
        private IBOCompteGFactory3 _compteGFactory;
        private IBPReglementFactory3 _reglementFactory;
        private IBPDeviseFactory2 _deviseFactory;
        private IBOJournalFactory3 _journalFactory;
        /// <summary>
        /// Key is the zero-based position of an entry within the piece being inserted, and the
        /// value is its input entry, whose Id is later set to the new number; cleared at the start
        /// of each piece.
        /// </summary>
        private readonly Dictionary<int, Ecriture> _dicoCptEcrituresWs;
        private EcritureAnalytiqueMapper _ecAnalytiquesMaper;
        private CompteGeneralHelper _compteGHelper;
        private readonly SensEcritureHelper _sensEcritureHelper;
        /// <summary>
        /// Output collections of every piece processed in the current InsertPieces call; reset on
        /// each call and read by both the success path and the rollback path.
        /// </summary>
        private List<IBICollection> _ibiCollections;

        public EcritureComptableInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false)
        {
            _dicoCptEcrituresWs = new Dictionary<int, Ecriture>();
            _sensEcritureHelper = new SensEcritureHelper();
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _tiersFactory = AppCompta.FactoryTiers;
            _taxeFactory = AppCompta.FactoryTaxe;
            _compteGFactory = AppCompta.FactoryCompteG;
            _reglementFactory = AppCompta.FactoryReglement;
            _deviseFactory = AppCompta.FactoryDevise;
            _journalFactory = AppCompta.FactoryJournal;
            _ecAnalytiquesMaper = new EcritureAnalytiqueMapper(AppCompta.FactoryAnalytique, AppCompta.FactoryCompteA);
            _compteGHelper = new CompteGeneralHelper(_compteGFactory);
        }

        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPieces, Guid? guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null)
        {
            HelperHolder.EcrituresComptablesOMChecker.Check(listPieces, parametresInsertEcritures);
            // Must be set before InsertPiecePrivate runs, because that method adds each processed
            // collection to this list.
            _ibiCollections = new List<IBICollection>();
            var ecrituresInserted = new List<int>();

            OpenExecuteClose(() =>
            {
                // On vérifie si les champs DateEcheance sont bien renseignés sur les écritures && si non on renvoie une erreur lisible
                CheckDateEcheance(listPieces.SelectMany(x => x));

                // The due date check above runs before any write, so a missing due date rejects
                // the whole call with nothing inserted.
                try
                {
                    listPieces.ForEach(list => InsertPiecePrivate(list));

                    // On récupère les infos libres+ecno post insertion
                    foreach (var ibiCollection in _ibiCollections)
                    {
                        foreach (IBOEcriture3 ibo in ibiCollection)
                        {
                            // EC_No is the number assigned once the encoder has processed the
                            // piece; these numbers are what the reread after OpenExecuteClose
                            // looks up.
                            ecrituresInserted.Add(ibo.EC_No);
                        }
                    }
                }
                catch
                {
                    // Removes the written entries of every piece gathered so far, including the
                    // failing piece when its collection was already added, then rethrows.
                    foreach (var ibiCollection in _ibiCollections)
                    {
                        foreach (var obj in ibiCollection)
                        {
                            ((IBOEcriture3)obj)?.Remove();
                        }
                    }
                    _ibiCollections = null;
                    ecrituresInserted = null;
                    throw;
                }
            });

            // On recupere les ecrituresEntites WS comptables des pieces crees
            return HelperHolder.EcritureCollectionPostInsertReader.ReadEcritureCollectionPostInsert(ecrituresInserted, includeAnalytiques: true)
                .GroupBy(o => new
                {
                    o.CodeJournal,
                    o.NumeroPiece,
                    Periode = o.DateEcriture.GetStartOfMonth()
                })
                .Select(o => o.ToList())
                .ToList();
        }

        /// <summary>
        /// Returns the encoder's output collection, or null when CanProcess is false but no error
        /// text is produced; every failure is rethrown as a plain Exception whose message gathers
        /// encoder errors and inner exception messages.
        /// </summary>
        private IBICollection InsertPiecePrivate(List<Ecriture> ecrituresPiece)
        {
            // On s'assure que le dictionaire d'ecrituresComptables est vide
            _dicoCptEcrituresWs?.Clear();

            IBICollection ecrituresInserted = null;
            // Created before the try so the catch block can still read its Errors.
            IPMEncoder encoder = AppCompta.CreateProcess_Encoder();

            try
            {
                // On recupere une ecirture de reference pour recuperer les infos de l'entete de piece
                var ecRef = ecrituresPiece.FirstOrDefault();
                // The piece header comes only from the first entry: the date, journal, piece
                // number, currency and parity of the other entries are not read. An empty piece
                // leaves ecRef null, fails here and ends in the catch below.
                string codeJournal = ecRef.CodeJournal;
                encoder.Date = ecRef.DateEcriture;
                encoder.Journal = _journalFactory.ReadNumero(codeJournal);
                encoder.SetEcPieceAndThrowIfFail(ecRef.NumeroPiece); // PieceType ignoré! Affectée automatiquement avec le type de journal
                encoder.SetDeviseIfNotNull(DeviseHelper.GetById(ecRef.IdDevise));
                encoder.EC_Parite = ecRef.Parite.ToDouble();
                // The encoder does not generate analytic lines; they are created explicitly from
                // each entry's EcrituresAnalytiques.
                encoder.bAnalytiqueAuto = false;

                // On ajoute les ecritures à la pièce
                int counter = 0;
                foreach (var ec in ecrituresPiece)
                {
                    var omEc = encoder.FactoryEcritureIn.Create<IBOEcriture3>();
                    MapEcritureWsToOmAndWrite(omEc, ec, ref counter);
                    MapEcrituresAnalytiqueWsToOmAndWrite(omEc, ec);
                    // The counter is added after mapping, so position 0 is the first entry.
                    // MapRegistresRevision and MapInfosLibresAndEcNo find input entries by this
                    // same position, relying on ListEcrituresOut keeping input order.
                    _dicoCptEcrituresWs.Add(counter, ec);
                    counter++;
                }

                // On lance l'enregistrement de la pièce
                if(encoder.CanProcess)
                {
                    encoder.Process();
                    ecrituresInserted = encoder.ListEcrituresOut;
                    // Added before the two mapping steps, so a failure while mapping still lets
                    // InsertPieces remove this piece's entries.
                    _ibiCollections.Add(ecrituresInserted);
                    MapRegistresRevision(ecrituresInserted);
                    MapInfosLibresAndEcNo(ecrituresInserted);
                }
                else
                { 
                    // The exception raised from the encoder errors is itself caught below and
                    // rewrapped.
                    RecupSbErrors(encoder.Errors).ThrowExceptionIfNotEmpty();
                }


                return ecrituresInserted;
            }
            catch (Exception e)
            {
                // Encoder errors are appended only when the message contains
                // CONSTANTS.PROCESS_ERROR_MSG; otherwise the builder starts empty and holds only
                // the exception chain's messages.
                var sb = e.Message.Contains(CONSTANTS.PROCESS_ERROR_MSG) ? RecupSbErrors(encoder.Errors) : new StringBuilder();
                sb.AddAllInnerExceptionMsg(e);
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Copies labels, amounts, parties, direction, tax and accounts from the input entry onto
        /// the object model entry, then writes the tax register and the entry with defaults.
        /// </summary>
        private void MapEcritureWsToOmAndWrite(IBOEcriture3 omEc, Ecriture wsEc, ref int cpt)
        {
            if(omEc == null) { throw new ArgumentException(nameof(omEc)); }

            // Libellé
            omEc.EC_Intitule = wsEc.Intitule;
            // Reference
            omEc.EC_Reference = wsEc.Reference;
            // Numéro pièce
            omEc.EC_RefPiece = wsEc.NumeroFacture;

            // Montant (saisie débit/crédit)
            omEc.EC_Devise = wsEc.MontantDevise.ToDouble();
            omEc.EC_Montant = wsEc.Montant.ToDouble();
            omEc.SetTiersContrePartie(_tiersFactory, wsEc.NumeroTiersContrepartie);
            omEc.SetTiers(_tiersFactory, wsEc.NumeroTiers);
            omEc.SetDateSaisieIfNotNull(wsEc.DateSaisie);
            omEc.EC_Sens = _sensEcritureHelper.ConvertSensWSToSensOM(wsEc.Sens);
            // Taxe
            omEc.SetTaxe(_taxeFactory, wsEc.CodeTaxe);
            // CompteG
            var omCompteG = _compteGHelper.GetCompteG(wsEc?.CompteGeneral, omEc.Tiers?.CompteGPrinc);
            omEc.SetCompteGIfNotNull(omCompteG);
            // Due date and payment method are set only for an account that requires a due date;
            // CheckDateEcheance has already rejected such entries that lack a date when the
            // account exists.
            if (omCompteG != null && omCompteG.CG_Echeance)
            {
                omEc.SetDateEcheanceIfNotNull(wsEc.DateEcheance, omCompteG.CG_Echeance);
                omEc.SetReglementIfNotNull(ReglementHelper.GetReglementById(wsEc.IdReglement));
            }
            // Compte general contrepartie
            var omCompteGContrePartie = _compteGHelper.GetCompteG(wsEc.CompteGeneralContrepartie, omEc.TiersContrepartie?.CompteGPrinc);
            omEc.SetCompteGContrePartieIfNotNull(omCompteGContrePartie);
            omEc.WriteDefaultRegistreTaxe();
            omEc.WriteDefault();
        }

        /// <summary>
        /// A null EcrituresAnalytiques means no analytic lines. Each line is created from the
        /// entry's own analytic factory and fails with ArgumentException when its plan index is
        /// unknown.
        /// </summary>
        private void MapEcrituresAnalytiqueWsToOmAndWrite(IBOEcriture3 omEc, Ecriture wsEc)
        {
            if (wsEc.EcrituresAnalytiques == null)
            {
                return;
            }
            foreach (var wsAnalytique in wsEc.EcrituresAnalytiques)
            {
                var omEcritureA = omEc.FactoryEcritureA.Create<IBOEcritureA3>();
                var wsPlanAnalytique = HelperHolder.PlanAnalytiqueMapper.GetByIndice(wsAnalytique.IdPlanAnalytique);
                if (wsPlanAnalytique == null)
                {
                    throw new ArgumentException($"Il n'existe pas de plan analytique ayant pour Id '{wsAnalytique.IdPlanAnalytique}' !");
                }
                String omIntitulePlan = wsPlanAnalytique.Intitule;
                _ecAnalytiquesMaper.MapEcrituresAnalytiquesAndWrite(omEcritureA, wsAnalytique, omIntitulePlan);
            }
        }

        /// <summary>
        /// Walks the output entries by position: a matching input entry gets its free fields copied
        /// and its Id set to EC_No, and every output entry is written, matched or not.
        /// </summary>
        private void MapInfosLibresAndEcNo(IBICollection ecrituresInserted)
        {
            int counter = 0;
            foreach (IBOEcriture3 ec in ecrituresInserted)
            {
                // Mapping écriture SO (ecritures Comptables inseres) -> WS 
                if (_dicoCptEcrituresWs.TryGetValue(counter, out var wsEc))
                {
                    InfosLibresMapper.MapInfoLibresWsToOm(ec.InfoLibre, wsEc.InfosLibres);
                    wsEc.Id = ec.EC_No; // On récupère l'id de l'écriture afin de pouvoir récuperer l'ecriture correspondante
                }
                ec.Write();
                counter++;
            }
        }

        /// <summary>
        /// Only entries whose input has a non-null RegistreRevision are changed and written again;
        /// positions are matched as in MapInfosLibresAndEcNo.
        /// </summary>
        private void MapRegistresRevision(IBICollection ecrituresInserted)
        {
            int counter = 0;
            foreach (IBOEcriture3 omEc in ecrituresInserted)
            {
                if (_dicoCptEcrituresWs.TryGetValue(counter, out var wsEc) && wsEc.RegistreRevision != null)
                {
                    RegistreRevisionMapper.MapRegistreRevision(omEc.RegistreRevision, wsEc.RegistreRevision);
                    omEc.WriteDefault();
                }
                counter++;
            }
        }

        /// <summary>
        /// Collects each distinct general account code that exists, requires a due date and is used
        /// by an entry without one, then throws once with the whole list; unknown account codes are
        /// skipped. Example: three dateless entries on account A and one dated entry on account B,
        /// both requiring dates, give a message listing only A.
        /// </summary>
        private void CheckDateEcheance(IEnumerable<Ecriture> ecritures)
        {
            var comptesGWithoutDateEcheance = new List<String>();
            foreach (var ecriture in ecritures)
            {
                String compteGeneralCode = ecriture.CompteGeneral;
                if(_compteGFactory.ExistNumero(compteGeneralCode))
                {
                    if(_compteGFactory.ReadNumero(compteGeneralCode).CG_Echeance && !ecriture.DateEcheance.HasValue() && !comptesGWithoutDateEcheance.Contains(compteGeneralCode))
                    {
                        comptesGWithoutDateEcheance.Add(compteGeneralCode);
                    }
                }
            }
            if (comptesGWithoutDateEcheance.HasValue())
            {
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les Ecriture dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance [" + string.Join(", ", comptesGWithoutDateEcheance) + "] !");
            }
        }
    }
}
