/*
 * Reads, creates, updates and deletes third-party records (Tiers) and their payment conditions,
 * working through a helper holder that groups mappers, checkers and helpers. Every query goes
 * through GetList; the typed list methods add a TypeTiers filter to the caller's criteria and then
 * keep only objects of the matching subtype. Insert and Update both pass the record through
 * CheckOrInitializeInfosTiers, a fixed sequence of field checkers that choose their insert or
 * update overload depending on whether a previous record is supplied. Writes happen inside
 * ExecuteInTransaction, after existence and in-use checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework2.BL;
using ZALVOTRA.SageFramework2.BL.InternalDtos;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
	/// <summary>
	/// ExecuteOnHelperHolder, ExecuteInTransaction, CheckGuidCreateur and Manager are not declared
	/// here, so they come from AbstractSageManagerable.
	/// </summary>
	internal class TiersManager : AbstractSageManagerable, ITiersManager
	{
		#region CONSTRUCTEURS

		public TiersManager(ISageManager manager) : base(manager)
		{
		}

		#endregion CONSTRUCTEURS

		public Tiers GetTiers(string numeroTiers)
		{
			// An empty or null number returns null without querying, so callers cannot tell a
			// blank key apart from an unknown one.
			if (string.IsNullOrEmpty(numeroTiers))
			{
				return null;
			}

			var criteria = new CriteriaComparison(
				"NumeroTiers",
				ComparisonOperator.Equals,
				numeroTiers
			);

			// No ordering or paging is passed, so if several rows matched, the one the mapper
			// returns first is kept; with no match, FirstOrDefault gives null.
			return
				GetList(criteria)
				.FirstOrDefault();
		}

		/// <summary>
		/// Returns null both for a blank number and for an existing number whose TypeTiers differs
		/// from the requested type, because both comparisons are ANDed in one query.
		/// </summary>
		public Tiers GetTiersByType(string numeroTiers, TypeTiers type)
		{
			if (string.IsNullOrEmpty(numeroTiers))
			{
				return null;
			}

			var criteriaTypeTiers = new CriteriaComparison(
				"TypeTiers",
				ComparisonOperator.Equals,
				type
			);
			
			var criteriaNumeroTiers = new CriteriaComparison(
				"NumeroTiers",
				ComparisonOperator.Equals,
				numeroTiers
			);

			var criteria =
				new CriteriaLogical(
					LogicalOperator.AND,
						criteriaTypeTiers,
						criteriaNumeroTiers
				);

			return
				GetList(criteria)
				.FirstOrDefault();
		}

		#region TIERS
		/// <summary>
		/// Null criteria and the zero defaults for pageNumber and rowsPerPage are passed unchanged
		/// to TiersMapper.GetByCriteria, which decides how to treat them.
		/// </summary>
		public IList<Tiers> GetList(Criteria criteria = null,
									List<Order> orders = null,
									int pageNumber = 0,
									int rowsPerPage = 0)
		{
			return
				ExecuteOnHelperHolder(
					helperHolder => helperHolder
									.TiersMapper
									.GetByCriteria(
										criteria,
										orders,
										pageNumber,
										rowsPerPage
									)
				);
		}

		public IList<Client> GetListClient(Criteria criteria = null,
											List<Order> orders = null,
											int pageNumber = 0,
											int rowsPerPage = 0)
		{
			// The type filter goes into the query, so paging applies before OfType<Client>; any
			// returned object that is not a Client is then dropped, which can leave fewer items
			// than rowsPerPage.
			return
				GetList(
					GetCriteriaByType(criteria, TypeTiers.Client),
					orders,
					pageNumber,
					rowsPerPage
				)
				.OfType<Client>()
				.ToList();
		}

		public IList<Fournisseur> GetListFournisseur(Criteria criteria = null,
													List<Order> orders = null,
													int pageNumber = 0,
													int rowsPerPage = 0)
		{
			// Same pattern as GetListClient, with TypeTiers.Fournisseur in the query and
			// Fournisseur as the kept runtime type.
			return
				GetList(
					GetCriteriaByType(criteria, TypeTiers.Fournisseur),
					orders,
					pageNumber,
					rowsPerPage
				)
				.OfType<Fournisseur>()
				.ToList();
		}

		public IList<Salarie> GetListSalarie(Criteria criteria = null,
											List<Order> orders = null,
											int pageNumber = 0,
											int rowsPerPage = 0)
		{
			// Same pattern, with TypeTiers.Salarie in the query and Salarie as the kept runtime
			// type.
			return
				GetList(
					GetCriteriaByType(criteria, TypeTiers.Salarie),
					orders,
					pageNumber,
					rowsPerPage
				)
				.OfType<Salarie>()
				.ToList();
		}

		public IList<AutreTiers> GetListAutresTiers(Criteria criteria = null,
													List<Order> orders = null,
													int pageNumber = 0,
													int rowsPerPage = 0)
		{
			// TypeTiers.Autre is the query value here, while AutreTiers is the runtime type kept
			// by OfType.
			return
				GetList(
					GetCriteriaByType(criteria, TypeTiers.Autre),
					orders,
					pageNumber,
					rowsPerPage
				)
				.OfType<AutreTiers>()
				.ToList();
		}

		public IList<ReglementTiers> GetConditionReglementByNumeroTiers(string numeroTiers)
		{
			if (string.IsNullOrEmpty(numeroTiers))
			{
				// An empty string also raises ArgumentNullException, not only null.
				throw new ArgumentNullException("numeroTiers");
			}
			
			return
				ExecuteOnHelperHolder(
					helperHolder =>
					{
						Tiers tiers = null;
						// Called for its exception when the number is unknown; the returned record
						// is only used to pass its NumeroTiers to the in-use check.
						tiers = helperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);

						// The in-use check runs even though this method only reads, so a lookup
						// can fail while the tiers is in use.
						helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(tiers.NumeroTiers);

						// The query uses the caller's numeroTiers argument, not the NumeroTiers of
						// the loaded record.
						return helperHolder.ReglementTiersMapper.GetListByTiers(numeroTiers);
					}
				);
		}

		public IList<ReglementTiers> DefinirConditionReglement(	string numeroTiers,
																List<ConditionReglement> conditionReglementList,
																Guid? guidCreateur)
		{
			if (string.IsNullOrEmpty(numeroTiers))
			{
				throw new ArgumentNullException("numeroTiers");
			}

			// A null list and an empty list are both rejected with ArgumentNullException before
			// the database is touched.
			if (conditionReglementList == null ||
				conditionReglementList.Count == 0)
			{
				throw new ArgumentNullException("conditionReglementList");
			}

			return
				ExecuteOnHelperHolder(
					helperHolder =>
					{
						Tiers tiers = null;
						tiers = helperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);

						helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(tiers.NumeroTiers);

						// The whole list is validated before anything is mapped or inserted, so
						// one invalid condition stops the operation with nothing written.
						helperHolder.ConditionReglementChecker.CheckValidity(
							conditionReglementList,
							true
						);

						var reglementTiers = new List<ReglementTiers>();

						var reglementTiersMapper = helperHolder.ReglementTiersMapper;
						// Each condition becomes one ReglementTiers for this tiers, in the
						// caller's list order; three conditions give three mapped rows.
						conditionReglementList.ForEach(
							c =>
							{
								reglementTiers.Add(
									reglementTiersMapper.Map(
										numeroTiers,
										c
									)
								);
							}
						);

						// The Gescom flag is read once and passed to the insertor, which receives
						// it as an argument rather than looking it up itself.
						bool haveGescomInstalled = helperHolder.DatabaseStructureHelper.HaveGescomInstalled();
						// The using block disposes the insertor as soon as the insert returns,
						// before the rows are read back.
						using (var reglementTiersInsertor = new ReglementTiersInsertor(helperHolder))
						{
							reglementTiersInsertor.InsertTiersReglement(
								numeroTiers,
								reglementTiers,
								haveGescomInstalled,
								guidCreateur
							);
						}

						// Returns the stored rows re-read from the mapper, not the objects built
						// above, so the result reflects what was written.
						return reglementTiersMapper.GetListByTiers(numeroTiers);
					}
				);
		}
		#endregion TIERS

		/// <summary>
		/// Null criteria are passed through as in GetList, so the same criteria can be used to
		/// count rows and then page through them.
		/// </summary>
		public int GetCount(Criteria criteria = null)
		{
			return
				ExecuteOnHelperHolder(
					helperHolder => helperHolder
									.TiersMapper
									.GetCountByCriteria(criteria)
				);
		}

		public void Insert(Tiers tiers, Guid? guidCreateur)
		{
			if (tiers == null)
			{
				throw new ArgumentNullException("tiers");
			}

			ExecuteOnHelperHolder(
				helperHolder =>
				{
					// The captured parameter is reassigned inside the lambda, so the InsertTiers
					// call below receives the value returned by CheckGuidCreateur, not the
					// caller's original value.
					guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);
					
					IDatabaseStructureHelper databaseStructureHelper = helperHolder.DatabaseStructureHelper;
					bool gescomInstalled = databaseStructureHelper.HaveGescomInstalled();

					// A blank or whitespace number skips this step; the number is then left to
					// NumerotationTiersHelper in CheckOrInitializeInfosTiers.
					if (!string.IsNullOrWhiteSpace(tiers.NumeroTiers))
					{
						// Trimming changes the caller's object before the duplicate check, so " C1
						// " is checked and stored as "C1".
						tiers.NumeroTiers = tiers.NumeroTiers.Trim();
						helperHolder.ExistenceChecker.ThrowExceptionIfTiersExists(tiers.NumeroTiers);
					}

					// The existence check above runs outside the transaction; the field checks and
					// the insert run inside it.
					ExecuteInTransaction(
						() =>
						{
							// Passing null as the old record selects the insert path of every
							// checker.
							CheckOrInitializeInfosTiers(
								tiers,
								null,
								helperHolder,
								gescomInstalled
							);

							var tiersInsertor = new TiersInsertor(helperHolder);
							tiersInsertor.InsertTiers(
								tiers,
								gescomInstalled,
								guidCreateur
							);
						}
					);
				}
			);
		}
		
		public void Update(Tiers tiers)
		{
			if (tiers == null)
			{
				// Unlike the other guards, this exception carries no parameter name.
				throw new ArgumentNullException();
			}

			// Update requires a number, while Insert can have one generated.
			if (string.IsNullOrEmpty(tiers.NumeroTiers))
			{
				throw new Exception("Le champ 'NumeroTiers' est obligatoire !");
			}

			// Update opens its own HelperHolder instead of going through ExecuteOnHelperHolder,
			// and disposes it when the using block ends.
			using (var helperHolder = new HelperHolder(Manager))
			{
				Tiers oldTiers = null;
				// The stored record is loaded so the checkers can compare new values with old
				// ones; an unknown number throws here.
				oldTiers = helperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(tiers.NumeroTiers);

				helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(tiers.NumeroTiers);

				bool gescomInstalled = helperHolder.DatabaseStructureHelper.HaveGescomInstalled();
				// The checks run before the transaction opens, so a rejected field throws before
				// any delete or update is issued.
				var checkInfosTiersResult = CheckOrInitializeInfosTiers(
												tiers,
												oldTiers,
												helperHolder,
												gescomInstalled
											);

				ExecuteInTransaction(
					() =>
					{
						// Only the update path of the centrale d'achat checker sets this flag, so
						// tariff rows are deleted only when that check asks for it.
						if (checkInfosTiersResult.ClearTarifTiersIfExists)
						{
							// Tariffs are deleted before the mapper update, inside the same
							// transaction.
							helperHolder.TarifClientHelper.DeleteTarifsClient(tiers.NumeroTiers);
						}

						helperHolder.TiersMapper.Update(tiers);

						// The display refresh is the last step of the transaction, after the
						// mapper update.
						helperHolder.UtilitiesHelper.RefreshSageTiersDisplay(
							tiers.NumeroTiers,
							OperationType.Update
						);
					}
				);
			}
		}
		
		public void Delete(string numeroTiers)
		{
			if (string.IsNullOrEmpty(numeroTiers))
			{
				throw new ArgumentNullException();
			}

			ExecuteOnHelperHolder(
				helperHolder =>
				{
					// Only the in-use check runs here; no existence check happens before
					// TiersDeletor is called.
					helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);

					var tiersDeletor = new TiersDeletor(helperHolder);
					tiersDeletor.Delete(numeroTiers);
				}
			);
		}

		public void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur)
		{
			if (string.IsNullOrEmpty(numeroTiers))
			{
				throw new ArgumentNullException("numeroTiers");
			}

			// Zero or negative ids are rejected, and the exception type is ArgumentNullException.
			if (idModeleReglement <= 0)
			{
				throw new ArgumentNullException("idModeleReglement");
			}

			ExecuteOnHelperHolder(
				helperHolder =>
				{
					IExistenceChecker existenceChecker = helperHolder.ExistenceChecker;
					// Both lookups are called only for their exceptions; their return values are
					// discarded.
					existenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);
					existenceChecker.GetModeleReglementThrowExceptionIfNotExists(idModeleReglement);

					helperHolder.ModeleReglementTiersHelper.AppliquerModeleReglement(
						numeroTiers,
						idModeleReglement,
						guidCreateur
					);
				}
			);
		}

		#region PRIVATE METHODS

		/// <summary>
		/// With null criteria, only the type comparison is returned. Otherwise the caller's
		/// criteria are ANDed with it: criteria NumeroTiers = C1 with Client gives (NumeroTiers =
		/// C1) AND (TypeTiers = Client).
		/// </summary>
		private Criteria GetCriteriaByType(Criteria criteria, TypeTiers typeTiers)
		{
			Criteria criteriaByType = null;

			var criteriaType = new CriteriaComparison(
				"TypeTiers",
				ComparisonOperator.Equals,
				typeTiers
			);

			if (criteria == null)
			{
				criteriaByType = criteriaType;
			}
			else
			{
				criteriaByType =
					new CriteriaLogical(
						LogicalOperator.AND,
						criteria,
						criteriaType
					);
			}

			return criteriaByType;
		}

		/// <summary>
		/// A null oldTiers means insert and a non-null one means update; each checker validates or
		/// fills fields on tiers in place. The only value returned is the tariff-clearing flag,
		/// which stays at its default on insert.
		/// </summary>
		private CheckInfosTiersResult CheckOrInitializeInfosTiers(Tiers tiers,
																	Tiers oldTiers,
																	IHelperHolder helperHolder,
																	bool gescomInstalled)
		{
			var result = new CheckInfosTiersResult();

			// Numbering is checked or assigned only on insert; on update, a TypeTiers different
			// from the stored one is refused instead.
			if (oldTiers == null)
			{
				helperHolder.NumerotationTiersHelper.CheckOrInitialize(tiers);
			}
			//update
			else if (tiers.TypeTiers != oldTiers.TypeTiers)
			{
				throw new ArgumentException("Il n'est pas possible de modifier le type de tiers !");
			}

			// The label and prospect checks run on both paths; the prospect checker receives
			// oldTiers, which is null on insert.
			helperHolder.IntituleTiersChecker.Check(tiers);
			helperHolder.EstProspectTiersChecker.CheckOrInitialize(tiers, oldTiers);

			ICompteCollectifTiersChecker compteCollectifTiersChecker = helperHolder.CompteCollectifTiersChecker;
			if (oldTiers == null)
			{
				compteCollectifTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				compteCollectifTiersChecker.CheckOrInitialize(tiers, oldTiers);
			}

			ITiersPayeurTiersChecker tiersPayeurChecker = helperHolder.TiersPayeurChecker;
			if (oldTiers == null)
			{
				tiersPayeurChecker.CheckOrInitialize(tiers);
			}
			else
			{
				tiersPayeurChecker.CheckOrInitialize(tiers, oldTiers);
			}
			
			ICategorieTarifaireTiersChecker categorieTarifaireTiersChecker = helperHolder.CategorieTarifaireTiersChecker;
			if (oldTiers == null)
			{
				categorieTarifaireTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				categorieTarifaireTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}

			ICategorieComptableTiersChecker categorieComptableTiersChecker = helperHolder.CategorieComptableTiersChecker;
			if (oldTiers == null)
			{
				categorieComptableTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				categorieComptableTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}

			IModeExpeditionTiersChecker modeExpeditionTiersChecker = helperHolder.ModeExpeditionTiersChecker;
			if (oldTiers == null)
			{
				modeExpeditionTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				modeExpeditionTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}

			IConditionLivraisonTiersChecker conditionLivraisonTiersChecker = helperHolder.ConditionLivraisonTiersChecker;
			if (oldTiers == null)
			{
				conditionLivraisonTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				conditionLivraisonTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}
			
			IModeleReglementTiersChecker modeleReglementTiersChecker = helperHolder.ModeleReglementTiersChecker;
			if (oldTiers == null)
			{
				modeleReglementTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				modeleReglementTiersChecker.CheckOrInitialize(tiers, oldTiers);
			}

			IDepotTiersChecker depotTiersChecker = helperHolder.DepotTiersChecker;
			if (oldTiers == null)
			{
				depotTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				depotTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}

			ICentraleAchatTiersChecker centraleAchatTiersChecker = helperHolder.CentraleAchatTiersChecker;
			if (oldTiers == null)
			{
				centraleAchatTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				// On update, this checker both checks the field and reports whether the tiers'
				// tariffs must be cleared; Update reads that result.
				result.ClearTarifTiersIfExists =
					centraleAchatTiersChecker.CheckOrInitializeReturnNeedToClearThirdPrices(
						tiers,
						oldTiers
					);
			}

			IRepresentantTiersChecker representantTiersChecker = helperHolder.RepresentantTiersChecker;
			if (oldTiers == null)
			{
				representantTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				representantTiersChecker.CheckOrInitialize(tiers, oldTiers);
			}


			IRisqueTiersChecker risqueTiersChecker = helperHolder.RisqueTiersChecker;
			if (oldTiers == null)
			{
				risqueTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				risqueTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}

			// These checkers take only the new record, so they behave the same on insert and on
			// update.
			helperHolder.ModeControleEncoursTiersChecker.CheckOrInitialize(tiers);
			helperHolder.AssuranceCreditTiersChecker.CheckOrInitialize(tiers);

			IPeriodiciteTiersChecker periodiciteTiersChecker = helperHolder.PeriodiciteTiersChecker;
			if (oldTiers == null)
			{
				periodiciteTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				periodiciteTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}
			
			// These delivery, lead-time and late-penalty checkers also receive only the new record
			// on both paths.
			helperHolder.AutorisationLivraisonPartielleChecker.CheckOrInitialize(tiers);
			helperHolder.FactureParBonLivraisonTiersChecker.CheckOrInitialize(tiers);
			helperHolder.PrioriteLivraisonTiersChecker.CheckOrInitialize(tiers);
			helperHolder.DelaiApproTiersChecker.CheckOrInitialize(tiers);
			helperHolder.DelaiTransportTiersChecker.CheckOrInitialize(tiers);
			helperHolder.NePasAppliquerPenaliteRetardTiersChecker.CheckOrInitialize(tiers);

			IDeviseTiersChecker deviseTiersChecker = helperHolder.DeviseTiersChecker;
			if (oldTiers == null)
			{
				deviseTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				deviseTiersChecker.CheckOrInitialize(tiers, oldTiers);
			}

			// The short-name and EDI code checkers also receive only the new record on both paths.
			helperHolder.AbregeTiersChecker.CheckOrInitialize(tiers);
			helperHolder.CodeEDITiersChecker.CheckOrInitialize(tiers);
			
			IStatistiqueTiersChecker statistiqueTiersChecker = helperHolder.StatistiqueTiersChecker;
			if (oldTiers == null)
			{
				statistiqueTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				statistiqueTiersChecker.CheckOrInitialize(tiers, oldTiers);
			}

			ISectionAnalytiqueTiersChecker sectionAnalytiqueTiersChecker = helperHolder.SectionAnalytiqueTiersChecker;
			if (oldTiers == null)
			{
				sectionAnalytiqueTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
			}
			else
			{
				sectionAnalytiqueTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);
			}

			ICalendrierTiersChecker calendrierTiersChecker = helperHolder.CalendrierTiersChecker;
			if (oldTiers == null)
			{
				calendrierTiersChecker.CheckOrInitialize(tiers);
			}
			else
			{
				calendrierTiersChecker.CheckOrInitialize(tiers, oldTiers);
			}
			

			IInfoLibreChecker infoLibreChecker = helperHolder.InfoLibreChecker;
			// On insert, the free fields are checked against the definitions from InfoLibreHelper;
			// on update, they are compared with the values of the stored record.
			// typeof(Tiers).Name passes "Tiers" as the entity name.
			if (oldTiers == null)
			{
				var infolibreTiers = helperHolder.InfoLibreHelper.GetInfoLibreTiers();

				infoLibreChecker.CheckOrInitializeForInsert(
					tiers.InfosLibres,
					infolibreTiers,
					typeof(Tiers).Name
				);
			}
			else
			{
				var sageInfoLibres = oldTiers.InfosLibres;

				infoLibreChecker.CheckOrInitializeForUpdate(
					tiers.InfosLibres,
					sageInfoLibres,
					typeof(Tiers).Name
				);
			}



			// The electronic-invoicing checkers run last and take only the new record.
			helperHolder.FactureElectroniqueAssujettissementTVATiersChecker.CheckOrInitialize(tiers);
			helperHolder.FactureElectroniqueAutreIdentifiantTiersChecker.CheckOrInitialize(tiers);
			helperHolder.FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker.CheckOrInitialize(tiers);


			return result;
		}
		#endregion PRIVATE METHODS
	}
}
