/*
 * Builds the version-specific checker, initializer and length-limitor objects used by the business
 * layer, with one factory method per interface. Each method that takes an IHelperHolder wraps the
 * choice in a delegate. The delegate reads h.VersionSage, tests it against ordered VersionSage
 * members from the top case down, and constructs the implementation whose range covers it. The
 * holder and delegate then go to AbstractFactory.Create, so construction happens only when that
 * helper runs the delegate. In most delegates V100C_V12_10 is the highest version handled, and
 * anything above it yields null. The parameterless GetNewGuidUserChecker instead reads the
 * inherited VersionSage and Manager, and throws when no range matches.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using System;

namespace Veldevo.SageFramework.Bll.Common
{
    /// <summary>
    /// Declares no fields of its own, so the only inputs to any choice are the inherited Manager
    /// and VersionSage or the holder passed to a method. Two calls with holders at the same version
    /// always take the same branch and build the same implementation type.
    /// </summary>
    internal class CheckersFactory : AbstractFactory, ICheckersFactory
    {
        #region Constructor

        /// <summary>
        /// Passes the manager to AbstractFactory unchanged. The parameterless GetNewGuidUserChecker
        /// is the only method here that reads it back, through the inherited Manager, as the
        /// constructor argument of the helper it builds.
        /// </summary>
        public CheckersFactory(ISageManager manager) : base(manager)
        {
        }

        #endregion

        #region Public

        /// <summary>
        /// Chooses from the factory's own inherited VersionSage, not from a holder, and builds the
        /// helper from Manager. Its classes come from the Bll.*.Helper.Common namespaces, unlike
        /// the overload further down, which takes an IHelperHolder and builds SageFramework2.BL
        /// classes.
        /// </summary>
        public IGuidUserChecker GetNewGuidUserChecker()
        {
            // Here VersionSage names the inherited property whose value is switched on. In the
            // guards, VersionSage.V100C_V5 names a member of the VersionSage type; C# resolves the
            // two uses of the same identifier separately.
            switch (VersionSage)
            {
                // Any version ordered before V100C_V5 takes the I7_70 helper. V100C_V5 itself
                // fails this strict test and falls through to the next case.
                case var version when version < VersionSage.V100C_V5:
                    return new Bll.I7_70.Helper.Common.GuidUserChecker(Manager);
                // Inclusive at both ends: a factory at V100C_V5 or at V100C_V12_10 gets the
                // _100C_V5 helper. The lower bound only restates the failed first guard, so in
                // practice the upper bound alone decides whether this case matches.
                case var version when version >= VersionSage.V100C_V5 && version <= VersionSage.V100C_V12_10:
                    return new Bll._100C_V5.Helper.Common.GuidUserChecker(Manager);
            }

            // Reached only when no guard matched, that is, for a version ordered above
            // V100C_V12_10. The exception object comes from the inherited
            // GetOldVersionNotImplementedException member, so its type and message are set there.
            throw GetOldVersionNotImplementedException;
        }

        /// <summary>
        /// Has no version switch at all. Whatever VersionSage the holder reports, the delegate
        /// builds the I7_70 ExistenceChecker, so this method never reaches the null fallback the
        /// other delegates use.
        /// </summary>
        public IExistenceChecker GetNewExistenceChecker(IHelperHolder helperHolder)
        {
            // The namespace is written out in full, so this always binds to the
            // SageFramework2.BL.I7_70 type, whichever using directive might also offer an
            // ExistenceChecker.
            Func<IHelperHolder, IExistenceChecker> func = h => new SageFramework2.BL.I7_70.ExistenceChecker(h);

            // The delegate is only a recipe: the checker is constructed if and when
            // AbstractFactory.Create invokes it with the holder. The same deferral applies to
            // every holder-based method below.
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// One implementation covers every version up to and including V100C_V12_10. There is no
        /// lower bound, so the oldest versions are served by the same class as the newest.
        /// </summary>
        public IAssuranceCreditTiersChecker GetNewAssuranceCreditTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IAssuranceCreditTiersChecker> func = h => {
                // Switches on h.VersionSage, the version carried by the holder given to Create.
                // Two holders at different versions can therefore get different results from the
                // same factory instance.
                switch (h.VersionSage)
                {
                    // A when-guard with only an upper bound: every version ordered at or below
                    // V100C_V12_10 matches. The unqualified class name resolves through the file's
                    // using directives and enclosing namespace.
                    case var version when version <= VersionSage.V100C_V12_10: 
                        return new AssuranceCreditTiersChecker(h);
                }
                // Fallback for versions ordered above V100C_V12_10. What the caller finally
                // receives for a null result is decided inside AbstractFactory.Create.
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Same single-range shape as above: a holder at or below V100C_V12_10 gets
        /// IntituleTiersChecker, and anything above gets null from the delegate.
        /// </summary>
        public IIntituleTiersChecker GetNewIntituleTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IIntituleTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new IntituleTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Two implementations, split at V100C_V3, with V100C_V12_10 again as the highest version
        /// handled.
        /// </summary>
        public ICompteCollectifTiersChecker GetNewCompteCollectifTiersChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ICompteCollectifTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    // Strictly below V100C_V3 selects the I7_70 class, named with its full
                    // namespace.
                    case var version when version < VersionSage.V100C_V3:
                        return new SageFramework2.BL.I7_70.CompteCollectifTiersChecker(h);
                    // A holder at exactly V100C_V3 fails the first guard and matches here, so it
                    // gets the _100C_V3 class. The lower bound restates the failed first guard,
                    // and V100C_V12_10 caps the range.
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V3.CompteCollectifTiersChecker(h);
                }
                // Only versions above V100C_V12_10 get here, because the two guards together cover
                // every value at or below that bound.
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Same V100C_V3 split as the collective-account method above. Below it the I7_70
        /// TiersPayeurTiersChecker is built; from V100C_V3 through V100C_V12_10 the _100C_V3 class
        /// is built.
        /// </summary>
        public ITiersPayeurTiersChecker GetNewTiersPayeurChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ITiersPayeurTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    // Example: a holder at a version ordered before V100C_V3 returns here and
                    // never evaluates the second guard.
                    case var version when version < VersionSage.V100C_V3:
                        return new SageFramework2.BL.I7_70.TiersPayeurTiersChecker(h);
                    // V100C_V3 and V100C_V12_10 both satisfy this guard, so both ends of the range
                    // build the _100C_V3 payer checker.
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V3.TiersPayeurTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range: CategorieTarifaireTiersChecker serves every version up to V100C_V12_10,
        /// and newer versions get null from the delegate.
        /// </summary>
        public ICategorieTarifaireTiersChecker GetNewCategorieTarifaireChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ICategorieTarifaireTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CategorieTarifaireTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Switches at V100C_V10, but both cases build the same type, as the second case shows.
        /// </summary>
        public ICategorieComptableTiersChecker GetNewCategorieComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICategorieComptableTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    // Versions before V100C_V10 build the I7_70 CategorieComptableTiersChecker.
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_70.CategorieComptableTiersChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        // The range from V100C_V10 through V100C_V12_10 also builds the I7_70
                        // class, so for every handled version the result type is identical. Only
                        // versions above V100C_V12_10 differ, by getting null.
                        return new SageFramework2.BL.I7_70.CategorieComptableTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range up to V100C_V12_10, building ModeExpeditionTiersChecker. The address
        /// variant, GetNewModeExpeditionAdresseChecker, has its own method below.
        /// </summary>
        public IModeExpeditionTiersChecker GetNewModeExpeditionTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IModeExpeditionTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ModeExpeditionTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range: ConditionLivraisonTiersChecker for every version at or below V100C_V12_10.
        /// Address and document variants are built by separate methods.
        /// </summary>
        public IConditionLivraisonTiersChecker GetNewConditionLivraisonTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IConditionLivraisonTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ConditionLivraisonTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building ModeleReglementTiersChecker. GetNewModeleReglementChecker further
        /// down is a distinct method with a different interface.
        /// </summary>
        public IModeleReglementTiersChecker GetNewModeleReglementTiersChecker(IHelperHolder helperHolder)
        {
           Func<IHelperHolder, IModeleReglementTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ModeleReglementTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building DepotTiersChecker. GetNewDepotChecker below is a distinct method
        /// with its own interface.
        /// </summary>
        public IDepotTiersChecker GetNewDepotTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDepotTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DepotTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building CentraleAchatTiersChecker. The document-level
        /// CentraleAchatDocumentChecker has its own method below.
        /// </summary>
        public ICentraleAchatTiersChecker GetNewCentraleAchatTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICentraleAchatTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CentraleAchatTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range up to V100C_V12_10, building RepresentantTiersChecker. Versions above the
        /// bound get null from the delegate.
        /// </summary>
        public IRepresentantTiersChecker GetNewRepresentantTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRepresentantTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new RepresentantTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range up to V100C_V12_10, building RisqueTiersChecker.
        /// </summary>
        public IRisqueTiersChecker GetNewRisqueTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRisqueTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new RisqueTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building ModeControleEncoursTiersChecker for any holder version not above
        /// V100C_V12_10.
        /// </summary>
        public IModeControleEncoursTiersChecker GetNewModeControleEncoursTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IModeControleEncoursTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ModeControleEncoursTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building PeriodiciteTiersChecker. Each run of the delegate constructs a
        /// new instance from the holder.
        /// </summary>
        public IPeriodiciteTiersChecker GetNewPeriodiciteTiersChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IPeriodiciteTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PeriodiciteTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// The interface is IAutorisationLivraisonPartielleTiersChecker, but the class built is
        /// AutorisationLivraisonPartielleChecker, without Tiers in its name. For this return to
        /// compile, that class must implement the interface.
        /// </summary>
        public IAutorisationLivraisonPartielleTiersChecker GetNewAutorisationLivraisonPartielleChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IAutorisationLivraisonPartielleTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new AutorisationLivraisonPartielleChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building FactureParBonLivraisonTiersChecker.
        /// </summary>
        public IFactureParBonLivraisonTiersChecker GetNewFactureParBonLivraisonTiersChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IFactureParBonLivraisonTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new FactureParBonLivraisonTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building PrioriteLivraisonTiersChecker.
        /// </summary>
        public IPrioriteLivraisonTiersChecker GetNewPrioriteLivraisonTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPrioriteLivraisonTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PrioriteLivraisonTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building DelaiApproTiersChecker.
        /// </summary>
        public IDelaiApproTiersChecker GetNewDelaiApproTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDelaiApproTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DelaiApproTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building DelaiTransportTiersChecker. The address variant,
        /// GetNewDelaiTransportLivraisonAdresseChecker, splits at V100C_V6 instead.
        /// </summary>
        public IDelaiTransportTiersChecker GetNewDelaiTransportTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDelaiTransportTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DelaiTransportTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building NePasAppliquerPenaliteRetardTiersChecker for every version up to
        /// V100C_V12_10.
        /// </summary>
        public INePasAppliquerPenaliteRetardTiersChecker GetNewNePasAppliquerPenaliteRetardTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INePasAppliquerPenaliteRetardTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NePasAppliquerPenaliteRetardTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building DeviseTiersChecker. The document-line currency check has its own
        /// method, GetNewLigneArticleDeviseChecker.
        /// </summary>
        public IDeviseTiersChecker GetNewDeviseTiersChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDeviseTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DeviseTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building AbregeTiersChecker. The analytic-account variant is built by
        /// GetNewAbregeCompteAnalytiqueChecker.
        /// </summary>
        public IAbregeTiersChecker GetNewAbregeTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IAbregeTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new AbregeTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building StatistiqueTiersChecker. Articles use the separate
        /// StatistiquesArticleChecker.
        /// </summary>
        public IStatistiqueTiersChecker GetNewStatistiqueTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStatistiqueTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new StatistiqueTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Split at V100C_V3, like the collective-account and payer methods.
        /// </summary>
        public IEstProspectTiersChecker GetNewEstProspectTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEstProspectTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V3:
                        // Versions ordered before V100C_V3 get the I7_70 EstProspectTiersChecker.
                        return new SageFramework2.BL.I7_70.EstProspectTiersChecker(h);
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        // V100C_V3 itself lands here and gets the _100C_V3
                        // EstProspectTiersChecker, and so does V100C_V12_10.
                        return new SageFramework2.BL._100C_V3.EstProspectTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building SectionAnalytiqueTiersChecker.
        /// </summary>
        public ISectionAnalytiqueTiersChecker GetNewSectionAnalytiqueTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISectionAnalytiqueTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SectionAnalytiqueTiersChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Single range, building InfoLibreChecker.
        /// </summary>
        public IInfoLibreChecker GetNewInfoLibreChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IInfoLibreChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new InfoLibreChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }
        /// <summary>
        /// Overload of the parameterless GetNewGuidUserChecker. It uses the same V100C_V5 boundary,
        /// but the version comes from the holder and the classes from the SageFramework2.BL
        /// namespaces.
        /// </summary>
        public IGuidUserChecker GetNewGuidUserChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IGuidUserChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V5:
                        return new SageFramework2.BL.I7_70.GuidUserChecker(h);
                    case var version when version >= VersionSage.V100C_V5 && version <= VersionSage.V100C_V12_10:
                        // Example: a holder at V100C_V5 fails the `< V100C_V5` test above and gets
                        // the _100C_V5 GuidUserChecker here. Unlike the parameterless overload, a
                        // version above V100C_V12_10 does not throw; the delegate returns null.
                        return new SageFramework2.BL._100C_V5.GuidUserChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V5, the same boundary as the user-GUID checkers.
        /// </summary>
        public IIntituleAdresseChecker GetNewIntituleAdresseChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IIntituleAdresseChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V5:
                        // Before V100C_V5 the I7_70 IntituleAdresseChecker is built.
                        return new SageFramework2.BL.I7_70.IntituleAdresseChecker(h);
                    case var version when version >= VersionSage.V100C_V5 && version <= VersionSage.V100C_V12_10:
                        // Holders from V100C_V5 through V100C_V12_10, inclusive, get the _100C_V5
                        // IntituleAdresseChecker.
                        return new SageFramework2.BL._100C_V5.IntituleAdresseChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building ModeExpeditionAdresseChecker.
        /// </summary>
        public IModeExpeditionAdresseChecker GetNewModeExpeditionAdresseChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IModeExpeditionAdresseChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ModeExpeditionAdresseChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building TypeTiersAdresseChecker.
        /// </summary>
        public ITypeTiersAdresseChecker GetNewTypeTiersAdresseChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ITypeTiersAdresseChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new TypeTiersAdresseChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building ConditionLivraisonAdresseChecker.
        /// </summary>
        public IConditionLivraisonAdresseChecker GetNewConditionLivraisonAdresseChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IConditionLivraisonAdresseChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ConditionLivraisonAdresseChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building ContactTiersChecker.
        /// </summary>
        public IContactTiersChecker GetNewContactTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IContactTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ContactTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building ConditionReglementChecker.
        /// </summary>
        public IConditionReglementChecker GetNewConditionReglementChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IConditionReglementChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ConditionReglementChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V7.
        /// </summary>
        public ICalendrierTiersChecker GetNewCalendrierTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICalendrierTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V7:
                        // Every version ordered before V100C_V7 takes the I7_70
                        // CalendrierTiersChecker.
                        return new SageFramework2.BL.I7_70.CalendrierTiersChecker(h);
                    case var version when version >= VersionSage.V100C_V7 && version <= VersionSage.V100C_V12_10:
                        // V100C_V7 is the first version that gets the _100C_V7
                        // CalendrierTiersChecker, and the range ends at V100C_V12_10.
                        return new SageFramework2.BL._100C_V7.CalendrierTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V6, the only boundary of that value in this factory.
        /// </summary>
        public IDelaiTransportLivraisonAdresseChecker GetNewDelaiTransportLivraisonAdresseChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDelaiTransportLivraisonAdresseChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V6:
                        // Strictly before V100C_V6 the I7_70 class is built.
                        return new SageFramework2.BL.I7_70.DelaiTransportLivraisonAdresseChecker(h);
                    case var version when version >= VersionSage.V100C_V6 && version <= VersionSage.V100C_V12_10:
                        // A holder at V100C_V6 fails the strict `<` test above, reaches this case
                        // and gets the _100C_V6 class.
                        return new SageFramework2.BL._100C_V6.DelaiTransportLivraisonAdresseChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building SectionCompteAnalytiqueChecker. The methods from here through
        /// GetNewCollaborateurCompteAnalytiqueChecker all use this same single-range shape.
        /// </summary>
        public ISectionCompteAnalytiqueChecker GetNewSectionCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISectionCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SectionCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// PlanAnalytiqueCompteAnalytiqueChecker for every version at or below V100C_V12_10. It is
        /// distinct from the PlanAnalytiqueChecker built further down.
        /// </summary>
        public IPlanAnalytiqueCompteAnalytiqueChecker GetNewPlanAnalytiqueCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPlanAnalytiqueCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PlanAnalytiqueCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// AbregeCompteAnalytiqueChecker, single range up to V100C_V12_10.
        /// </summary>
        public IAbregeCompteAnalytiqueChecker GetNewAbregeCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IAbregeCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new AbregeCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NiveauAnalyseCompteAnalytiqueChecker, single range up to V100C_V12_10.
        /// </summary>
        public INiveauAnalyseCompteAnalytiqueChecker GetNewNiveauAnalyseCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INiveauAnalyseCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NiveauAnalyseCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// RaccourciCompteAnalytiqueChecker, single range; newer versions get null.
        /// </summary>
        public IRaccourciCompteAnalytiqueChecker GetNewRaccourciCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRaccourciCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new RaccourciCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// IntituleCompteAnalytiqueChecker, single range.
        /// </summary>
        public IIntituleCompteAnalytiqueChecker GetNewIntituleCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IIntituleCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new IntituleCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NbSautCompteAnalytiqueChecker, single range.
        /// </summary>
        public INbSautCompteAnalytiqueChecker GetNewNbSautCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INbSautCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NbSautCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// EstEnSommeilCompteAnalytiqueChecker, single range.
        /// </summary>
        public IEstEnSommeilCompteAnalytiqueChecker GetNewEstEnSommeilCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEstEnSommeilCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new EstEnSommeilCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// GenererReportANouveauCompteAnalytiqueChecker, single range.
        /// </summary>
        public IGenererReportANouveauCompteAnalytiqueChecker GetNewGenererReportANouveauCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IGenererReportANouveauCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new GenererReportANouveauCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DatesCompteAnalytiqueChecker, single range.
        /// </summary>
        public IDatesCompteAnalytiqueChecker GetNewDatesCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDatesCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DatesCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// TypeCompteAnalytiqueChecker, single range.
        /// </summary>
        public ITypeCompteAnalytiqueChecker GetNewTypeCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ITypeCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new TypeCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DomaineCompteAnalytiqueChecker, single range.
        /// </summary>
        public IDomaineCompteAnalytiqueChecker GetNewDomaineCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDomaineCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DomaineCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CollaborateurCompteAnalytiqueChecker, single range. Unlike the later collaborateur
        /// methods, this one does not split at V100C_V7.
        /// </summary>
        public ICollaborateurCompteAnalytiqueChecker GetNewCollaborateurCompteAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurCompteAnalytiqueChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CollaborateurCompteAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building GammeArticleParametersChecker. The article methods from here
        /// through GetNewSuiviStockArticleChecker all share this shape, with no version split.
        /// </summary>
        public IGammeArticleParametersChecker GetNewGammeArticleParametersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IGammeArticleParametersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new GammeArticleParametersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleRelationChecker for every version up to V100C_V12_10.
        /// </summary>
        public IArticleRelationChecker GetNewArticleRelationChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleRelationChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleRelationChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleReferenceChecker, single range.
        /// </summary>
        public IArticleReferenceChecker GetNewArticleReferenceChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleReferenceChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleReferenceChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleExistenceFamilleChecker, single range. It is separate from the general
        /// ExistenceChecker, which has no version switch.
        /// </summary>
        public IArticleExistenceFamilleChecker GetNewArticleExistenceFamilleChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleExistenceFamilleChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleExistenceFamilleChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleGammesChecker, single range. It is distinct from GammeArticleParametersChecker
        /// above.
        /// </summary>
        public IArticleGammesChecker GetNewArticleGammesChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleGammesChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleGammesChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleConditionnementChecker, single range. Document lines use
        /// LigneArticleConditionnementChecker instead.
        /// </summary>
        public IArticleConditionnementChecker GetNewArticleConditionnementChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleConditionnementChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleConditionnementChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CatalogueHierarchieChecker, single range.
        /// </summary>
        public ICatalogueHierarchieChecker GetNewCatalogueHierarchieChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICatalogueHierarchieChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CatalogueHierarchieChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// StatistiquesArticleChecker, single range.
        /// </summary>
        public IStatistiquesArticleChecker GetNewStatistiquesArticleChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStatistiquesArticleChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new StatistiquesArticleChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CompatibiliteVenteAuDebitChecker, single range.
        /// </summary>
        public ICompatibiliteVenteAuDebitChecker GetNewCompatibiliteVenteAuDebitChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompatibiliteVenteAuDebitChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CompatibiliteVenteAuDebitChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleEnumsValidityChecker, single range.
        /// </summary>
        public IArticleEnumsValidityChecker GetNewArticleEnumsValidityChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleEnumsValidityChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleEnumsValidityChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleNomenclatureChecker, single range.
        /// </summary>
        public IArticleNomenclatureChecker GetNewArticleNomenclatureChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleNomenclatureChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleNomenclatureChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleMandatoryFieldChecker, single range.
        /// </summary>
        public IArticleMandatoryFieldChecker GetNewArticleMandatoryFieldChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleMandatoryFieldChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleMandatoryFieldChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ArticleUpdateChecker, single range.
        /// </summary>
        public IArticleUpdateChecker GetNewArticleUpdateChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleUpdateChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ArticleUpdateChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// SuiviStockArticleChecker, single range; this is the last article method without a split.
        /// </summary>
        public ISuiviStockArticleChecker GetNewSuiviStockArticleChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISuiviStockArticleChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SuiviStockArticleChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V10, with the lower branch taken from the I7_90 namespace.
        /// </summary>
        public IFactureElectroniqueAutreIdentifiantTiersChecker GetNewFactureElectroniqueAutreIdentifiantTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IFactureElectroniqueAutreIdentifiantTiersChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    // The electronic invoicing checkers all split at _100C_V10. Versions below it
                    // use the I7_90 classes.
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_90.FactureElectroniqueAutreIdentifiantTiersChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        // From V100C_V10 through V100C_V12_10 the _100C_V10 class is built.
                        // V100C_V10 itself fails the strict test above and lands here.
                        return new SageFramework2.BL._100C_V10.FactureElectroniqueAutreIdentifiantTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// The return type and the method name span two lines. It uses the same V100C_V10 split and
        /// I7_90 lower branch as the method above.
        /// </summary>
        public IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker
            GetNewFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        // Versions before V100C_V10 build the I7_90 class.
                        return new SageFramework2.BL.I7_90.FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        // V100C_V10 through V100C_V12_10 build the _100C_V10 class; above that the
                        // delegate returns null.
                        return new SageFramework2.BL._100C_V10.FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building CodeEDITiersChecker, with no V100C_V10 split, unlike the methods
        /// on either side.
        /// </summary>
        public ICodeEDITiersChecker GetNewCodeEDITiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICodeEDITiersChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CodeEDITiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V10, but the lower branch is the I7_70 AssujettissementTVATiersChecker,
        /// not an I7_90 class. The class names also drop the FactureElectronique prefix the
        /// interface carries.
        /// </summary>
        public IFactureElectroniqueAssujettissementTVATiersChecker GetNewFactureElectroniqueAssujettissementTVATiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IFactureElectroniqueAssujettissementTVATiersChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        // Example: a holder ordered before V100C_V10 builds the I7_70 class here.
                        return new SageFramework2.BL.I7_70.AssujettissementTVATiersChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        // A holder at V100C_V10 skips the first case and builds the _100C_V10
                        // AssujettissementTVATiersChecker.
                        return new SageFramework2.BL._100C_V10.AssujettissementTVATiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// The five Routage methods from here on all split at V100C_V10, with an I7_70 lower branch
        /// and a _100C_V10 upper branch.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueCodeRoutageChecker GetNewRoutageReceptionFactureElectroniqueCodeRoutageChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRoutageReceptionFactureElectroniqueCodeRoutageChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_70.RoutageReceptionFactureElectroniqueCodeRoutageChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        // Example: a holder at V100C_V12_10 satisfies both bounds and gets the
                        // _100C_V10 class; a holder above it gets null.
                        return new SageFramework2.BL._100C_V10.RoutageReceptionFactureElectroniqueCodeRoutageChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// TypeRoutage variant, with the same V100C_V10 split and I7_70 lower branch.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueTypeRoutageChecker GetNewRoutageReceptionFactureElectroniqueTypeRoutageChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRoutageReceptionFactureElectroniqueTypeRoutageChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_70.RoutageReceptionFactureElectroniqueTypeRoutageChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V10.RoutageReceptionFactureElectroniqueTypeRoutageChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Intitule variant, with the same V100C_V10 split.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueIntituleChecker GetNewRoutageReceptionFactureElectroniqueIntituleChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRoutageReceptionFactureElectroniqueIntituleChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_70.RoutageReceptionFactureElectroniqueIntituleChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V10.RoutageReceptionFactureElectroniqueIntituleChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Index variant, with the same V100C_V10 split.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueIndexChecker GetNewRoutageReceptionFactureElectroniqueIndexChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRoutageReceptionFactureElectroniqueIndexChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_70.RoutageReceptionFactureElectroniqueIndexChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V10.RoutageReceptionFactureElectroniqueIndexChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroTiers variant; it is the last of the five Routage methods with the V100C_V10
        /// split.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueNumeroTiersChecker GetNewRoutageReceptionFactureElectroniqueNumeroTiersChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRoutageReceptionFactureElectroniqueNumeroTiersChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V10:
                        return new SageFramework2.BL.I7_70.RoutageReceptionFactureElectroniqueNumeroTiersChecker(h);
                    case var version when version >= VersionSage.V100C_V10 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V10.RoutageReceptionFactureElectroniqueNumeroTiersChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Single range, building DateEcritureComptableChecker. Most of the EcritureComptable
        /// methods that follow share this shape.
        /// </summary>
        public IDateEcritureComptableChecker GetNewDateEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDateEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DateEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CodeJournalEcritureComptableChecker, single range.
        /// </summary>
        public ICodeJournalEcritureComptableChecker GetNewCodeJournalEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICodeJournalEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CodeJournalEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Returns an initializer rather than a checker, MontantDataEcritureComptableInitializer,
        /// chosen by the same single-range rule.
        /// </summary>
        public IMontantDataEcritureComptableInitializer GetNewMontantDataEcritureComptableInitializer(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IMontantDataEcritureComptableInitializer> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new MontantDataEcritureComptableInitializer(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// The interface says checker, but the delegate builds
        /// CompteGeneralEcritureComptableInitializer. Because the object is returned as
        /// ICompteGeneralEcritureComptableChecker, that class must implement the interface.
        /// </summary>
        public ICompteGeneralEcritureComptableChecker GetNewCompteGeneralEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteGeneralEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CompteGeneralEcritureComptableInitializer(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CodeTaxeEcritureComptableChecker, single range.
        /// </summary>
        public ICodeTaxeEcritureComptableChecker GetNewCodeTaxeEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICodeTaxeEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CodeTaxeEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// IdReglementEcritureComptableChecker, single range.
        /// </summary>
        public IIdReglementEcritureComptableChecker GetNewIdReglementEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IIdReglementEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new IdReglementEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroTiersEcritureComptableChecker, single range. Its length limit is built separately
        /// by GetNewNumeroTiersEcritureComptableLenghtLimitor.
        /// </summary>
        public INumeroTiersEcritureComptableChecker GetNewNumeroTiersEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INumeroTiersEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NumeroTiersEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// VentilationAnalytiqueObligatoireChecker, single range.
        /// </summary>
        public IVentilationAnalytiqueObligatoireChecker GetNewVentilationAnalytiqueObligatoireChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IVentilationAnalytiqueObligatoireChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new VentilationAnalytiqueObligatoireChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// PairPlanSectionAnalytiqueChecker, single range.
        /// </summary>
        public IPairPlanSectionAnalytiqueChecker GetNewPairPlanSectionAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPairPlanSectionAnalytiqueChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PairPlanSectionAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// PlanAnalytiqueChecker, single range. It is distinct from
        /// PlanAnalytiqueCompteAnalytiqueChecker above.
        /// </summary>
        public IPlanAnalytiqueChecker GetNewPlanAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPlanAnalytiqueChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PlanAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// JournauxAutorisantAnalytiqueChecker, single range.
        /// </summary>
        public IJournauxAutorisantAnalytiqueChecker GetNewJournauxAutorisantAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IJournauxAutorisantAnalytiqueChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new JournauxAutorisantAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CompteGeneralAutorisantAnalytiqueChecker, single range.
        /// </summary>
        public ICompteGeneralAutorisantAnalytiqueChecker GetNewCompteGeneralAutorisantAnalytiqueChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteGeneralAutorisantAnalytiqueChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CompteGeneralAutorisantAnalytiqueChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// EcheanceDataEcritureComptableChecker, single range.
        /// </summary>
        public IEcheanceDataEcritureComptableChecker GetNewEcheanceDataEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEcheanceDataEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new EcheanceDataEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// EquilibrePieceComptableChecker, single range.
        /// </summary>
        public IEquilibrePieceComptableChecker GetNewEquilibrePieceComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEquilibrePieceComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new EquilibrePieceComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CompteTiersRequisEcritureComptableChecker, single range.
        /// </summary>
        public ICompteTiersRequisEcritureComptableChecker GetNewCompteTiersRequisEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteTiersRequisEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CompteTiersRequisEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ExerciceComptableValideChecker, single range.
        /// </summary>
        public IExerciceComptableValideChecker GetNewExerciceComptableValideChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IExerciceComptableValideChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ExerciceComptableValideChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// PeriodeJournalClotureeChecker, single range.
        /// </summary>
        public IPeriodeJournalClotureeChecker GetNewPeriodeJournalClotureeChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPeriodeJournalClotureeChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PeriodeJournalClotureeChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// No version switch: the delegate always returns a new DateSaisieEcritureComptableChecker.
        /// Even versions above V100C_V12_10 get an instance rather than null.
        /// </summary>
        public IDateSaisieEcritureComptableChecker GetNewDateSaisieEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDateSaisieEcritureComptableChecker> func = h =>
            {
                return new DateSaisieEcritureComptableChecker(h);
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Same unconditional shape for DateEcheanceEcritureComptableChecker, so no holder version
        /// makes this delegate return null.
        /// </summary>
        public IDateEcheanceEcritureComptableChecker GetNewDateEcheanceEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDateEcheanceEcritureComptableChecker> func = h =>
            {
                return new DateEcheanceEcritureComptableChecker(h);
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// First of the LenghtLimitor methods. The spelling is part of the interface and class
        /// names, and any new limitor must match it.
        /// </summary>
        public ICompteGeneralEcritureComptableLenghtLimitor GetNewCompteGeneralEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteGeneralEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CompteGeneralEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroTiersEcritureComptableLenghtLimitor, single range.
        /// </summary>
        public INumeroTiersEcritureComptableLenghtLimitor GetNewNumeroTiersEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INumeroTiersEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NumeroTiersEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CodeTaxeEcritureComptableLenghtLimitor, single range.
        /// </summary>
        public ICodeTaxeEcritureComptableLenghtLimitor GetNewCodeTaxeEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICodeTaxeEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CodeTaxeEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// The only limitor split at V100C_V5.
        /// </summary>
        public IIntituleEcritureComptableLenghtLimitor GetNewIntituleEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IIntituleEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V5:
                        // Before V100C_V5 the I7_70 limitor is built.
                        return new SageFramework2.BL.I7_70.IntituleEcritureComptableLenghtLimitor(h);
                    case var version when version >= VersionSage.V100C_V5 && version <= VersionSage.V100C_V12_10:
                        // V100C_V5 through V100C_V12_10 get the _100C_V5 limitor.
                        return new SageFramework2.BL._100C_V5.IntituleEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Two cases, but both build the same type.
        /// </summary>
        public IReferenceEcritureComptableLenghtLimitor GetNewReferenceEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IReferenceEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    // A constant pattern: it matches VI7_70 exactly, with no when-guard.
                    case VersionSage.VI7_70:
                        return new SageFramework2.BL.I7_70.ReferenceEcritureComptableLenghtLimitor(h);
                    // Versions after VI7_70 up to V100C_V12_10 get the same I7_70 class as the
                    // exact match above, so both cases produce one type. A value ordered before
                    // VI7_70, if the type has one, matches neither case and gets null.
                    case var version when version > VersionSage.VI7_70 && version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL.I7_70.ReferenceEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroFactureEcritureComptableLenghtLimitor, single range.
        /// </summary>
        public INumeroFactureEcritureComptableLenghtLimitor GetNewNumeroFactureEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INumeroFactureEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NumeroFactureEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroPieceEcritureComptableLenghtLimitor, single range.
        /// </summary>
        public INumeroPieceEcritureComptableLenghtLimitor GetNewNumeroPieceEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INumeroPieceEcritureComptableLenghtLimitor> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NumeroPieceEcritureComptableLenghtLimitor(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V3.
        /// </summary>
        public ITiersValidityEcritureComptableChecker GetNewTiersValidityEcritureComptableChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ITiersValidityEcritureComptableChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V3:
                        // Versions before V100C_V3 build the I7_70 validity checker.
                        return new SageFramework2.BL.I7_70.TiersValidityEcritureComptableChecker(h);
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        // V100C_V3 and later, up to V100C_V12_10, get the _100C_V3 validity
                        // checker.
                        return new SageFramework2.BL._100C_V3.TiersValidityEcritureComptableChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// RegistreRevisionInsertionChecker, single range.
        /// </summary>
        public IRegistreRevisionInsertionChecker GetNewRegistreRevisionInsertionChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRegistreRevisionInsertionChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new RegistreRevisionInsertionChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// PresenceRegistreRevisionOnEcritureComptableInsertionChecker, single range.
        /// </summary>
        public IPresenceRegistreRevisionOnEcritureComptableInsertionChecker GetNewPresenceRegistreRevisionOnEcritureComptableInsertionChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPresenceRegistreRevisionOnEcritureComptableInsertionChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new PresenceRegistreRevisionOnEcritureComptableInsertionChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// EcritureInfoLettrageChecker, single range.
        /// </summary>
        public IEcritureInfoLettrageChecker GetNewEcritureInfoLettrageChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEcritureInfoLettrageChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new EcritureInfoLettrageChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// EcrituresComptablesOMChecker, single range.
        /// </summary>
        public IEcrituresComptablesOMChecker GetNewEcrituresComptablesOMChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEcrituresComptablesOMChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new EcrituresComptablesOMChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V8, the only boundary of that value in this factory.
        /// </summary>
        public ICommonEncoderPropertyChecker GetNewCommonEncoderPropertyChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICommonEncoderPropertyChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V8:
                        // Before V100C_V8 the I7_70 CommonEncoderPropertyChecker is built.
                        return new SageFramework2.BL.I7_70.CommonEncoderPropertyChecker(h);
                    case var version when version >= VersionSage.V100C_V8 && version <= VersionSage.V100C_V12_10:
                        // A holder at V100C_V8 fails the strict test above and gets the _100C_V8
                        // class; so does every version up to V100C_V12_10.
                        return new SageFramework2.BL._100C_V8.CommonEncoderPropertyChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// EcrituresAnalytiquesOMChecker, single range.
        /// </summary>
        public IEcrituresAnalytiquesOMChecker GetNewEcrituresAnalytiquesOMChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEcrituresAnalytiquesOMChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new EcrituresAnalytiquesOMChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// RegistreRevisionLienEcritureChecker, single range.
        /// </summary>
        public IRegistreRevisionLienEcritureChecker GetNewRegistreRevisionLienEcritureChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRegistreRevisionLienEcritureChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new RegistreRevisionLienEcritureChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// The method name says CGEcheance, but it builds SaisieModeReglementActivatedChecker
        /// through ISaisieModeReglementActivatedChecker. Callers reach this checker only by this
        /// name.
        /// </summary>
        public ISaisieModeReglementActivatedChecker GetNewCGEcheanceActivatedChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISaisieModeReglementActivatedChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SaisieModeReglementActivatedChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroDocumentChecker, single range. The length check is built by
        /// GetNewNumeroDocumentLengthChecker, which splits at V100C_V3.
        /// </summary>
        public INumeroDocumentChecker GetNewNumeroDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, INumeroDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NumeroDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentDateChecker, single range.
        /// </summary>
        public IDocumentDateChecker GetNewDocumentDateChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentDateChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentDateChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V3.
        /// </summary>
        public INumeroDocumentLengthChecker GetNewNumeroDocumentLengthChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, INumeroDocumentLengthChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V3:
                        // Before V100C_V3 the I7_70 NumeroDocumentLengthChecker is built.
                        return new SageFramework2.BL.I7_70.NumeroDocumentLengthChecker(h);
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        // V100C_V3 through V100C_V12_10 build the _100C_V3 length checker.
                        return new SageFramework2.BL._100C_V3.NumeroDocumentLengthChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ConditionLivraisonDocumentChecker, single range.
        /// </summary>
        public IConditionLivraisonDocumentChecker GetNewConditionLivraisonDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IConditionLivraisonDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ConditionLivraisonDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentVenteChecker, single range.
        /// </summary>
        public IDocumentVenteChecker GetNewDocumentVenteChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentVenteChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentVenteChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CollaborateurDocumentChecker, single range.
        /// </summary>
        public ICollaborateurDocumentChecker GetNewCollaborateurDocumentChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CollaborateurDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// No lower branch: every version up to V100C_V12_10, including those before V100C_V7, gets
        /// the _100C_V7 ChefVenteChecker.
        /// </summary>
        public IChefVenteChecker GetNewChefVenteChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IChefVenteChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SageFramework2.BL._100C_V7.ChefVenteChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// For versions before V100C_V7 the delegate throws instead of returning a checker.
        /// </summary>
        public ICollaborateurEstVendeurChecker GetNewCollaborateurEstVendeurChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurEstVendeurChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V7:
                        // Throws the inherited GetOldVersionNotImplementedException from inside
                        // the delegate, so the exception surfaces when Create runs the delegate,
                        // not when this method builds it.
                        throw GetOldVersionNotImplementedException;
                    case var version when version >= VersionSage.V100C_V7 && version <= VersionSage.V100C_V12_10:
                        // V100C_V7 through V100C_V12_10 build the _100C_V7
                        // CollaborateurEstVendeurChecker.
                        return new SageFramework2.BL._100C_V7.CollaborateurEstVendeurChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V7, with an I7_70 class below the boundary rather than an exception.
        /// </summary>
        public ICollaborateurInsertChecker GetNewCollaborateurInsertChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurInsertChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V7:
                        return new SageFramework2.BL.I7_70.CollaborateurInsertChecker(h);
                    case var version when version >= VersionSage.V100C_V7 && version <= VersionSage.V100C_V12_10:
                        // A holder at V100C_V7 fails the strict test above and builds the _100C_V7
                        // CollaborateurInsertChecker.
                        return new SageFramework2.BL._100C_V7.CollaborateurInsertChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Same V100C_V7 split for the update checker.
        /// </summary>
        public ICollaborateurUpdateChecker GetNewCollaborateurUpdateChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurUpdateChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V7:
                        return new SageFramework2.BL.I7_70.CollaborateurUpdateChecker(h);
                    case var version when version >= VersionSage.V100C_V7 && version <= VersionSage.V100C_V12_10:
                        // From V100C_V7 through V100C_V12_10 the _100C_V7
                        // CollaborateurUpdateChecker is built.
                        return new SageFramework2.BL._100C_V7.CollaborateurUpdateChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Same V100C_V7 split for the profile checker.
        /// </summary>
        public ICollaborateurProfilChecker GetNewCollaborateurProfilChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurProfilChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V7:
                        return new SageFramework2.BL.I7_70.CollaborateurProfilChecker(h);
                    case var version when version >= VersionSage.V100C_V7 && version <= VersionSage.V100C_V12_10:
                        // From V100C_V7 through V100C_V12_10 the _100C_V7
                        // CollaborateurProfilChecker is built.
                        return new SageFramework2.BL._100C_V7.CollaborateurProfilChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Unlike the neighbouring collaborateur methods, this one has no V100C_V7 split; one class
        /// serves every version up to V100C_V12_10.
        /// </summary>
        public ICollaborateurUniciteNomPrenomChecker GetNewCollaborateurUniciteNomPrenomChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurUniciteNomPrenomChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CollaborateurUniciteNomPrenomChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// BanqueInsertChecker, single range.
        /// </summary>
        public IBanqueInsertChecker GetNewBanqueInsertChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IBanqueInsertChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new BanqueInsertChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// BanqueUpdateChecker, single range.
        /// </summary>
        public IBanqueUpdateChecker GetNewBanqueUpdateChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IBanqueUpdateChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new BanqueUpdateChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// BanqueCodeBicChecker, single range.
        /// </summary>
        public IBanqueCodeBicChecker GetNewBanqueCodeBicChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IBanqueCodeBicChecker> func = h =>
            {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new BanqueCodeBicChecker(h);
                }
                return null;
            };

            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// FraisPortDocumentChecker, single range.
        /// </summary>
        public IFraisPortDocumentChecker GetNewFraisPortDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IFraisPortDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new FraisPortDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// MandatoryFieldsDocumentChecker, single range.
        /// </summary>
        public IMandatoryFieldsDocumentChecker GetNewMandatoryFieldsDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IMandatoryFieldsDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new MandatoryFieldsDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// NumeroTiersDocumentChecker, single range. The sales-document variant below splits at
        /// V100C_V3.
        /// </summary>
        public INumeroTiersDocumentChecker GetNewNumeroTiersDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, INumeroTiersDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new NumeroTiersDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V3.
        /// </summary>
        public INumeroTiersDocumentVenteChecker GetNewNumeroTiersDocumentVenteChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, INumeroTiersDocumentVenteChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V3:
                        // Before V100C_V3 the I7_70 NumeroTiersDocumentVenteChecker is built.
                        return new SageFramework2.BL.I7_70.NumeroTiersDocumentVenteChecker(h);
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        // V100C_V3 through V100C_V12_10 build the _100C_V3 class.
                        return new SageFramework2.BL._100C_V3.NumeroTiersDocumentVenteChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// TiersPayeurDocumentChecker, single range. The sales-document variant splits at V100C_V3.
        /// </summary>
        public ITiersPayeurDocumentChecker GetNewTiersPayeurDocumentChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ITiersPayeurDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new TiersPayeurDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// ModeleReglementChecker, single range. It is separate from ModeleReglementTiersChecker
        /// above.
        /// </summary>
        public IModeleReglementChecker GetNewModeleReglementChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IModeleReglementChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new ModeleReglementChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DepotChecker, single range.
        /// </summary>
        public IDepotChecker GetNewDepotChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDepotChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DepotChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CodeAffaireChecker, single range.
        /// </summary>
        public ICodeAffaireChecker GetNewCodeAffaireChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICodeAffaireChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CodeAffaireChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentAchatChecker, single range.
        /// </summary>
        public IDocumentAchatChecker GetNewDocumentAchatChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentAchatChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentAchatChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentStockChecker, single range.
        /// </summary>
        public IDocumentStockChecker GetNewDocumentStockChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentStockChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentStockChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentInterneChecker, single range.
        /// </summary>
        public IDocumentInterneChecker GetNewDocumentInterneChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentInterneChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentInterneChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Split at V100C_V3.
        /// </summary>
        public ITiersPayeurDocumentVenteChecker GetNewTiersPayeurDocumentVenteChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ITiersPayeurDocumentVenteChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V3:
                        // Before V100C_V3 the I7_70 TiersPayeurDocumentVenteChecker is built.
                        return new SageFramework2.BL.I7_70.TiersPayeurDocumentVenteChecker(h);
                    case var version when version >= VersionSage.V100C_V3 && version <= VersionSage.V100C_V12_10:
                        // V100C_V3 through V100C_V12_10 build the _100C_V3 class.
                        return new SageFramework2.BL._100C_V3.TiersPayeurDocumentVenteChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// CentraleAchatDocumentChecker, single range.
        /// </summary>
        public ICentraleAchatDocumentChecker GetNewCentraleAchatDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ICentraleAchatDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new CentraleAchatDocumentChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// SpcChecker, single range.
        /// </summary>
        public ISpcChecker GetNewSpcChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ISpcChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SpcChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneDocumentMandatoryFieldsAndExistenceChecker, single range.
        /// </summary>
        public ILigneDocumentMandatoryFieldsAndExistenceChecker GetNewLigneDocumentMandatoryFieldsAndExistenceChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneDocumentMandatoryFieldsAndExistenceChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneDocumentMandatoryFieldsAndExistenceChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneArticleMandatoryFieldsAndExistenceChecker, single range.
        /// </summary>
        public ILigneArticleMandatoryFieldsAndExistenceChecker GetNewLigneArticleMandatoryFieldsAndExistenceChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneArticleMandatoryFieldsAndExistenceChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneArticleMandatoryFieldsAndExistenceChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneOMChecker, single range.
        /// </summary>
        public ILigneOMChecker GetNewLigneOMChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneOMChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:                   
                        return new LigneOMChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneDepotDepotMandatoryFieldsAndExistenceChecker, single range.
        /// </summary>
        public ILigneDepotDepotMandatoryFieldsAndExistenceChecker GetNewLigneDepotDepotMandatoryFieldsAndExistenceChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneDepotDepotMandatoryFieldsAndExistenceChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneDepotDepotMandatoryFieldsAndExistenceChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentDepotDepotLigneDepotDepotChecker, single range.
        /// </summary>
        public IDocumentDepotDepotLigneDepotDepotChecker GetNewDocumentDepotDepotLigneDepotDepotChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentDepotDepotLigneDepotDepotChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentDepotDepotLigneDepotDepotChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentChecker, single range.
        /// </summary>
        public IDocumentChecker GetNewDocumentChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                    return new DocumentChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentInsertionExistenceChecker, single range.
        /// </summary>
        public IDocumentInsertionExistenceChecker GetNewDocumentInsertionExistenceChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentInsertionExistenceChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentInsertionExistenceChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LignesDocumentConsistencyChecker, single range.
        /// </summary>
        public ILignesDocumentConsistencyChecker GetNewLignesDocumentConsistencyChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILignesDocumentConsistencyChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LignesDocumentConsistencyChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// DocumentAndLignesOMChecker, single range.
        /// </summary>
        public IDocumentAndLignesOMChecker GetNewDocumentAndLignesOMChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentAndLignesOMChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new DocumentAndLignesOMChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneArticleQuantiteChecker, single range.
        /// </summary>
        public ILigneArticleQuantiteChecker GetNewLigneArticleQuantiteChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneArticleQuantiteChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneArticleQuantiteChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// SensQuantiteLigneArticleChecker, single range.
        /// </summary>
        public ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ISensQuantiteLigneArticleChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SensQuantiteLigneArticleChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneDocumentInsertOrUpdateChecker, single range.
        /// </summary>
        public ILigneDocumentInsertOrUpdateChecker GetNewLigneDocumentInsertOrUpdateChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneDocumentInsertOrUpdateChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneDocumentInsertOrUpdateChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneArticleConditionnementChecker, single range.
        /// </summary>
        public ILigneArticleConditionnementChecker GetNewLigneArticleConditionnementChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneArticleConditionnementChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneArticleConditionnementChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneArticleStockChecker, single range.
        /// </summary>
        public ILigneArticleStockChecker GetNewLigneArticleStockChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneArticleStockChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneArticleStockChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneArticleInsertOrUpdateChecker, single range.
        /// </summary>
        public ILigneArticleInsertOrUpdateChecker GetNewLigneArticleInsertOrUpdateChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneArticleInsertOrUpdateChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneArticleInsertOrUpdateChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// For versions before V100C_V5 the delegate throws a plain System.Exception built here. It
        /// does not use the inherited not-implemented exception that the collaborateur seller
        /// method throws.
        /// </summary>
        public IDocumentVenteStatutChecker GetNewDocumentVenteStatutChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, IDocumentVenteStatutChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V5:
                        // Thrown when the delegate runs. Catch sites see the general Exception
                        // type, and the message text is the only thing that identifies the
                        // interface.
                        throw new Exception("IDocumentVenteStatutChecker n'est pas implémenté dans cette version de Sage !");
                    case var version when version >= VersionSage.V100C_V5 && version <= VersionSage.V100C_V12_10:
                        // V100C_V5 through V100C_V12_10 build the _100C_V5
                        // DocumentVenteStatutChecker.
                        return new SageFramework2.BL._100C_V5.DocumentVenteStatutChecker(h);
                }
              return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// Uses the same V100C_V5 boundary as the sales status method, but versions before it get
        /// the I7_70 DocumentAchatStatutChecker instead of an exception.
        /// </summary>
        public IDocumentAchatStatutChecker GetNewDocumentAchatStatutChecker(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentAchatStatutChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version < VersionSage.V100C_V5:
                        return new SageFramework2.BL.I7_70.DocumentAchatStatutChecker(h);
                    case var version when version >= VersionSage.V100C_V5 && version <= VersionSage.V100C_V12_10:
                        // A holder at V100C_V5 fails the strict test above and builds the _100C_V5
                        // purchase status checker.
                        return new SageFramework2.BL._100C_V5.DocumentAchatStatutChecker(h);
                }
                return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// LigneArticleDeviseChecker, single range.
        /// </summary>
        public ILigneArticleDeviseChecker GetNewLigneArticleDeviseChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ILigneArticleDeviseChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new LigneArticleDeviseChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// SaisieDeviseCompteGeneralEcritureComptableChecker, single range.
        /// </summary>
        public ISaisieDeviseCompteGeneralEcritureComptableChecker GetNewSaisieDeviseCompteGeneralEcritureComptableChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ISaisieDeviseCompteGeneralEcritureComptableChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SaisieDeviseCompteGeneralEcritureComptableChecker(h);
                }
               return null;
            };
            return AbstractFactory.Create(helperHolder, func);
        }

        /// <summary>
        /// SaisieQuantiteCompteGeneralEcritureComptableChecker, single range. Like most methods
        /// here, it returns null from the delegate for versions above V100C_V12_10.
        /// </summary>
        public ISaisieQuantiteCompteGeneralEcritureComptableChecker GetNewSaisieQuantiteCompteGeneralEcritureComptableChecker(IHelperHolder helperHolder)
        {
             Func<IHelperHolder, ISaisieQuantiteCompteGeneralEcritureComptableChecker> func = h => {
                switch (h.VersionSage)
                {
                    case var version when version <= VersionSage.V100C_V12_10:
                        return new SaisieQuantiteCompteGeneralEcritureComptableChecker(h);
                }
               return null;
            };
            
            return AbstractFactory.Create(helperHolder, func);
        }
        #endregion
    }
}
