/*
 * Inserts accounting pieces into Objets 100c through the process encoder and returns the entries
 * as they were stored. InsertPieces checks the input and the due-date rule, then hands each piece
 * to InsertPiecePrivate. That method fills the encoder with general and analytic lines, processes
 * it, and matches the output back to the input by position through _dicoCptEcrituresWs. The output
 * of each piece is kept in _ibiCollections so that, if any piece fails, entries from the earlier
 * pieces are removed. The factories and helpers come from AppCompta in
 * InitializeCustomHelpersMappersAndFactories.
 */
using System.Collections.Generic;
using System.Linq;
using Objets100cLibV8_05;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using System.Text;
using SageFramework.Common.OM;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.Common.Extensions;
using System.Runtime.InteropServices;

namespace LibraryOM100CV8
{
	using Ecriture = Veldevo.SageFramework.DataModel.Ecriture;
	using ParametresInsertEcritures = Veldevo.SageFramework.DataModel.ParametresInsertEcritures;
	using Pieces = System.Collections.Generic.List<Veldevo.SageFramework.DataModel.Ecriture>;

	internal class EcritureComptableInsertorOM : BaseActorOM, IEcritureComptableInsertor
	{
		#region Cache

		private IBOTiersFactory3 _tiersFactory;
		private IBOTaxeFactory3 _taxeFactory;
		private IBOCompteGFactory3 _compteGFactory;
		private IBPReglementFactory3 _reglementFactory;
		private IBPDeviseFactory2 _deviseFactory;
		private IBOJournalFactory3 _journalFactory;
		#endregion

		/// <summary>
		/// Maps an entry's position inside the current piece to its input Ecriture. It is cleared
		/// at the start of each piece and read after processing to match each output entry to its
		/// input entry by index.
		/// </summary>
		private readonly Dictionary<int, Ecriture> _dicoCptEcrituresWs;

		private EcritureAnalytiqueMapper _ecAnalytiquesMaper;
		private CompteGeneralHelper _compteGHelper;
		private readonly SensEcritureHelper _sensEcritureHelper;

		/// <summary>
		/// Output collections of every piece processed in the current InsertPieces call. They are
		/// used to collect EC_No values and to remove entries on failure. InsertPieces replaces
		/// this with a new list before any piece runs.
		/// </summary>
		private List<IBICollection> _ibiCollections;

		#region init methods
		public EcritureComptableInsertorOM(
			IHelperHolder helperHolder,
			OMConnectionParameters omConnectionParameters)
			: base(helperHolder, omConnectionParameters, false)
		{
			_dicoCptEcrituresWs = new Dictionary<int, Ecriture>();
			_sensEcritureHelper = new SensEcritureHelper();
		}

		protected override void InitializeCustomHelpersMappersAndFactories()
		{
			#region cache
			_tiersFactory = AppCompta.FactoryTiers;
			_taxeFactory = AppCompta.FactoryTaxe;
			_compteGFactory = AppCompta.FactoryCompteG;
			_reglementFactory = AppCompta.FactoryReglement;
			_deviseFactory = AppCompta.FactoryDevise;
			_journalFactory = AppCompta.FactoryJournal;

			#endregion

			// The analytic mapper's account cache lasts as long as this insertor, so it spans
			// every piece and every call.
			_ecAnalytiquesMaper = new EcritureAnalytiqueMapper(AppCompta.FactoryAnalytique, AppCompta.FactoryCompteA);
			_compteGHelper = new CompteGeneralHelper(_compteGFactory);
		}

		#endregion

		#region private methods

		private IBICollection InsertPiecePrivate(Pieces ecrituresPiece)
		{
			// Clearing restarts the indexes at 0, so they match only this piece's output
			// collection.
			_dicoCptEcrituresWs?.Clear();

			IBICollection ecrituresInserted = null;
			var encoder = AppCompta.CreateProcess_Encoder();

			try
			{
				#region init

				// The first entry supplies the date, journal, piece number, currency and parity
				// for the whole piece. An empty list gives null here, the next line then throws,
				// and the catch below rewraps that exception.
				var wsEc = ecrituresPiece.FirstOrDefault();

				var codeJournal = wsEc.CodeJournal;

				encoder.Date = wsEc.DateEcriture;
				//Insertion des écritures comptables
				encoder.Journal = _journalFactory.ReadNumero(codeJournal);

				// This must come after the Journal and Date assignments, because a blank piece
				// number is taken from the journal's next number at the encoder date.
				encoder.SetEcPieceAndThrowIfFail(wsEc.NumeroPiece);
				encoder.SetDeviseIfNotNull(DeviseHelper.GetById(wsEc.IdDevise));

				encoder.EC_Parite = wsEc.Parite.ToDouble();
				encoder.bAnalytiqueAuto = false;
				#endregion
				#region Insert

				int cpt = 0;
				foreach (var wsMvt in ecrituresPiece)
				{
					var omEc = encoder.FactoryEcritureIn.Create<IBOEcriture3>();

					//ecriture OM
					MapEcritureWsToOmAndWrite(omEc, wsMvt, ref cpt);
					MapEcrituresAnalytiqueWsToOmAndWrite(omEc, wsMvt);

					// cpt is the entry's position in the piece. Both post-process steps assume the
					// encoder output lists entries in this same order.
					_dicoCptEcrituresWs.Add(cpt, wsMvt);

					cpt++;
				}

				#endregion

				//ecritures
				if (encoder.CanProcess)
				{
					encoder.Process();

					ecrituresInserted = encoder.ListEcrituresOut;

					// The collection is recorded before post-processing, so if a mapping step
					// below fails, InsertPieces can still remove these entries.
					_ibiCollections.Add(ecrituresInserted);

					#region Post Process
					// Registers are mapped first. MapInfosLibresAndEcNo then writes every output
					// entry and copies EC_No back into the input entries.
					MapRegistresRevision(ecrituresInserted);

					MapInfosLibresAndEcNo(ecrituresInserted);

					#endregion
				}
				else
					RecupSbErrors(encoder.Errors).ThrowExceptionIfNotEmpty();

				return ecrituresInserted;
			}
			catch (Exception ex)
			{
				// Encoder errors are gathered only when the message contains
				// CONSTANTS.PROCESS_ERROR_MSG. Inner exception messages are appended and
				// everything is rethrown as a plain Exception, so callers receive only text.
				var sbErrors = (ex.Message.Contains(CONSTANTS.PROCESS_ERROR_MSG)) ? RecupSbErrors(encoder.Errors) : new StringBuilder();

				sbErrors.AddAllInnerExceptionMsg(ex);

				throw new Exception(sbErrors.ToString());
			}
		}

		/// <summary>
		/// Fills one general entry from the input and writes it. The tiers and the contrepartie
		/// tiers are set before the general accounts, so their CompteGPrinc can be passed to
		/// GetCompteG as the second argument. Unknown tiers or tax codes throw ArgumentException
		/// from the extension setters.
		/// </summary>
		private void MapEcritureWsToOmAndWrite(IBOEcriture3 omEc, Ecriture wsEc, ref int cpt)
		{
			if (omEc == null)
				throw new ArgumentNullException(nameof(omEc));

			#region mapper champs basiques

			omEc.EC_Intitule = wsEc.Intitule;
			omEc.EC_Reference = wsEc.Reference;
			omEc.EC_RefPiece = wsEc.NumeroFacture;
			omEc.EC_Devise = wsEc.MontantDevise.ToDouble();
			omEc.EC_Montant = wsEc.Montant.ToDouble(); //Le montant dois être équivalent à montantdevise si la devise est EUR


			omEc.SetTiersContrePartie(_tiersFactory, wsEc.NumeroTiersContrepartie);
			omEc.SetTiers(_tiersFactory, wsEc.NumeroTiers);

			omEc.SetDateSaisieIfNotNull(wsEc.DateSaisie);
			omEc.EC_Sens = _sensEcritureHelper.ConvertSensWSToSensOM(wsEc.Sens);

			omEc.SetTaxe(_taxeFactory, wsEc.CodeTaxe);
			#endregion

			var wsCptG = _compteGHelper.GetCompteG(wsEc?.CompteGeneral, omEc.Tiers?.CompteGPrinc);
			omEc.SetCompteGIfNotNull(wsCptG);

			// The due date and payment method are set only for general accounts flagged
			// CG_Echeance. For those accounts, a missing due date throws.
			if (wsCptG != null && wsCptG.CG_Echeance)
			{
				omEc.SetDateEcheanceIfNotNull(wsEc.DateEcheance, wsCptG.CG_Echeance);
				omEc.SetReglementIfNotNull(ReglementHelper.GetReglementById(wsEc.IdReglement));
			}

			#region Opérations avancées
			var wsCptGContrePartie = _compteGHelper.GetCompteG(wsEc.CompteGeneralContrepartie, omEc.TiersContrepartie?.CompteGPrinc);
			omEc.SetCompteGContrePartieIfNotNull(wsCptGContrePartie);
			#endregion
			// The tax register is written before the entry itself.
			omEc.WriteDefaultRegistreTaxe();
			omEc.WriteDefault();
		}

		private void MapEcrituresAnalytiqueWsToOmAndWrite(IBOEcriture3 omEc, Ecriture wsEc)
		{
			if (wsEc.EcrituresAnalytiques == null)
				return;

			foreach (var wsEA in wsEc.EcrituresAnalytiques)
			{
				var omEa = omEc.FactoryEcritureA.Create<IBOEcritureA3>();

				// IdPlanAnalytique is turned into a plan title because GetCompteA looks accounts
				// up by title. An unknown id stops the piece with an ArgumentException.
				var plan = HelperHolder.PlanAnalytiqueMapper.GetByIndice(wsEA.IdPlanAnalytique);
				if (plan == null)
					throw new ArgumentException($"Il n'existe pas de plan analytique ayant pour Id '{wsEA.IdPlanAnalytique}' !");
				var intituleAnalytique = plan.Intitule;

				_ecAnalytiquesMaper.MapEcrituresAnalytiquesAndWrite(omEa, wsEA, intituleAnalytique);
			}
		}

		/// <summary>
		/// Walks the output in order and uses the index to find the matching input entry. A matched
		/// entry gets its free fields, and its input entry receives EC_No as its Id. Every output
		/// entry is written, matched or not.
		/// </summary>
		private void MapInfosLibresAndEcNo(IBICollection ecrituresInserted)
		{
			int cpt = 0;
			foreach (IBOEcriture3 omEc in ecrituresInserted)
			{
				if (_dicoCptEcrituresWs.TryGetValue(cpt, out var wsEc))
				{
					InfosLibresMapper.MapInfoLibresWsToOm(omEc.InfoLibre, wsEc.InfosLibres);

					wsEc.Id = omEc.EC_No;
				}

				omEc.Write();
				cpt++;
			}
		}

		private void MapRegistresRevision(IBICollection ecrituresInserted)
		{
			var cpt = 0;
			foreach (IBOEcriture3 omEc in ecrituresInserted)
			{
				// Only entries whose input carries a RegistreRevision are written again.
				if (_dicoCptEcrituresWs.TryGetValue(cpt, out var wsEc) && wsEc.RegistreRevision != null)
				{
					RegistreRevisionMapper.MapRegistreRevision(omEc.RegistreRevision, wsEc.RegistreRevision);

					omEc.WriteDefault();
				}

				cpt++;
			}

		}

		/// <summary>
		/// Rejects the whole batch before any insertion when an existing general account flagged
		/// CG_Echeance has at least one entry without a DateEcheance. For example, take entries on
		/// accounts A (flagged) and B (not flagged), with one A entry lacking a due date: the
		/// message lists only A. Account numbers that do not exist are skipped here.
		/// </summary>
		private void CheckDateEcheance(IEnumerable<Ecriture> ecritures)
		{
			var emptyAndMandatoryCompteGs = new List<string>();

			var groupedByCompteGs = ecritures.GroupBy(o => o.CompteGeneral, (key, g) => new { CompteGen = key, EcrituresList = g.ToList() });

			foreach (var compteGEcritures in groupedByCompteGs)
			{
				var compteG = _compteGFactory.ExistNumero(compteGEcritures.CompteGen)
					? _compteGFactory.ReadNumero(compteGEcritures.CompteGen)
					: null;

				if (compteG != null && compteG.CG_Echeance && !compteGEcritures.EcrituresList.All(o => o.DateEcheance.HasValue()))
					emptyAndMandatoryCompteGs.Add(compteGEcritures.CompteGen);
			}

			if (emptyAndMandatoryCompteGs.HasValue())
				throw new ArgumentException("La propriété 'DateEcheance' est requise sur les Ecriture dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance [" + string.Join(", ", emptyAndMandatoryCompteGs) + "] !");
		}

		#endregion

		#region public methods
		/// <summary>
		/// Returns the stored entries grouped by journal, piece number and month of the entry date.
		/// For example, two entries from the same journal and piece dated in one month form one
		/// group, and a third with the same piece dated the next month forms another.
		/// </summary>
		public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<Pieces> listPieces, Guid? guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null)
		{
			HelperHolder.EcrituresComptablesOMChecker.Check(listPieces, parametresInsertEcritures);

			// Reset on each call, so rollback and EC_No collection see only the pieces of this
			// call.
			_ibiCollections = new List<IBICollection>();

			var ecrituresInserted = new List<int>();

			OpenExecuteClose(() =>
			{
				#region Include proc
				CheckDateEcheance(listPieces.SelectMany(x => x));

				#endregion

				try
				{
					// Pieces run in list order, and the first failure stops the rest.
					listPieces.ForEach((list) => InsertPiecePrivate(list));

					foreach (IBICollection collection in _ibiCollections)
						foreach (IBOEcriture3 omEc in collection)
							ecrituresInserted.Add(omEc.EC_No);
				}
				catch (Exception ex)
				{
					// Removes the entries of every piece already recorded, including the failing
					// piece if its output was recorded before the error, then rethrows.
					foreach (IBICollection collection in _ibiCollections)
						foreach (IBOEcriture3 omEc in collection)
							omEc?.Remove();

					_ibiCollections = null;
					ecrituresInserted = null;

					throw;
				}
			});

			// Rereads the stored entries by EC_No together with their analytic lines, so the
			// result reflects what was saved rather than the input.
			return HelperHolder.EcritureCollectionPostInsertReader.ReadEcritureCollectionPostInsert(ecrituresInserted, includeAnalytiques: true)
				.GroupBy(d => new { d.CodeJournal, d.NumeroPiece, StartOfMonth = d.DateEcriture.GetStartOfMonth() })
				.Select(o => o.ToList())
				.ToList();
		}

		#endregion
	}
}
