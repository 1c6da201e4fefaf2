/*
 * Builds the version-specific mapper or reader object that matches the Sage version carried by an
 * IHelperHolder. For each interface it exposes, a GetNew method defines a lambda that switches on
 * VersionSage and constructs one concrete class from one of the version-group namespaces imported
 * here. Consecutive versions share a class until a later namespace supplies its own, so one switch
 * can map fifteen version values onto anything from one to ten classes. The lambda is not run in
 * the method itself: it is handed, together with the holder, to the Create method inherited from
 * AbstractFactory. Any version value absent from a switch reaches its default branch, and the
 * lambda then yields null. GetNewOrderCriteriaMapper is the exception: it builds its object
 * directly, with no holder, no switch and no Create call.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.BL._100C;
using SageFramework2.BL._100C_V10;
using SageFramework2.BL._100C_V11;
using SageFramework2.BL._100C_V12_10;
using SageFramework2.BL._100C_V2;
using SageFramework2.BL._100C_V3;
using SageFramework2.BL._100C_V5;
using SageFramework2.BL._100C_V6;
using SageFramework2.BL._100C_V7;
using SageFramework2.BL._100C_V8;
using SageFramework2.BL._100C_V9;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.I8_01;
using System;

namespace Veldevo.SageFramework.Bll.Common
{
    /// <summary>
    /// Implements the IMappersFactory interface from the SageFramework.Common.Interfaces namespace,
    /// written with the global:: prefix so that it is not resolved inside the enclosing
    /// Veldevo.SageFramework namespace. Its only inherited dependency is the ISageManager passed to
    /// the base constructor, and it holds no fields of its own. Every holder-based method follows
    /// the same three steps: declare a selector lambda, switch on the version, then call Create.
    /// </summary>
    internal class MappersFactory : AbstractFactory, global::SageFramework.Common.Interfaces.IMappersFactory
    {
        /// <summary>
        /// Hands the manager straight to AbstractFactory and does no other work. Nothing in this
        /// class reads the manager directly; any use of it happens in the base class, for example
        /// inside Create.
        /// </summary>
        public MappersFactory(ISageManager manager) : base(manager) { }

        /// <summary>
        /// Returns the tiers mapper, which has the most version splits in this file. There are ten
        /// distinct classes, and only paired or tripled versions share one. Example: V100C_V4 falls
        /// through the V100C_V3 label and gets _100C_V3.TiersMapper, while V100C_V12 falls through
        /// the V100C_V11 label and gets _100C_V11.TiersMapper.
        /// </summary>
        public ITiersMapper GetNewTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ITiersMapper> all = (h) =>
            {
                // The switch reads the method's own helperHolder argument, captured by the lambda,
                // instead of the lambda parameter h. The version that decides the class is
                // therefore always the version of the holder passed to GetNewTiersMapper. Every
                // constructor in this switch is still given h.
                switch (helperHolder.VersionSage)
                {
                    case VersionSage.VI7_70: return new global::SageFramework2.BL.I7_70.TiersMapper(h);
                    case VersionSage.VI8_01: return new global::SageFramework2.BL.I8_01.TiersMapper(h);
                    case VersionSage.V100C: return new global::SageFramework2.BL._100C.TiersMapper(h);
                    case VersionSage.V100C_V2: return new global::SageFramework2.BL._100C_V2.TiersMapper(h);
                    // V100C_V3 and V100C_V4 share one implementation through label fall-through.
                    // Adding a statement between the two labels would turn them into separate
                    // cases.
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V3.TiersMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V5.TiersMapper(h);

                    // A three-version group: V100C_V7, V100C_V8 and V100C_V9 all build the class
                    // from the _100C_V7 namespace.
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                        return new global::SageFramework2.BL._100C_V7.TiersMapper(h);
                    case VersionSage.V100C_V10:
                        return new global::SageFramework2.BL._100C_V10.TiersMapper(h);
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                        return new global::SageFramework2.BL._100C_V11.TiersMapper(h);
                    // V100C_V12_10 is the only version with its own tiers mapper namespace.
                    // V100C_V12 does not use it: V100C_V12 stays with the _100C_V11 class from the
                    // case above.
                    case VersionSage.V100C_V12_10: return new global::SageFramework2.BL._100C_V12_10.TiersMapper(h);
                    // Any VersionSage value not matched by a label above ends here. The lambda
                    // returns null, and what Create then does with that null is decided in the
                    // base class.
                    default:
                        return null;
                }
            };

            // Passes the holder and the selector to the inherited Create. The type argument is
            // inferred from the Func, here ITiersMapper.
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Returns the accounting user helper through three groups. Every version up to V100C_V4
        /// uses the I7_70 class, V5 and V6 use the _100C_V5 class, and V7 through V12_10 use the
        /// _100C_V7 class. Example: VI8_01 gets I7_70.UserComptaMapper.
        /// </summary>
        public IUserComptaHelper GetNewUserComptaMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IUserComptaHelper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    // Six labels, from VI7_70 to V100C_V4, fall through to a single constructor.
                    // Removing one of these labels would send that version to the default branch,
                    // where the lambda returns null.
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.UserComptaMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V5.UserComptaMapper(h);
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V7.UserComptaMapper(h);
                    default:
                        return null;
                }
            };

            return Create(helperHolder, all);
        }

        /// <summary>
        /// Mirrors GetNewUserComptaMapper's grouping exactly, with the same three groups: up to V4,
        /// then V5 and V6, then V7 onward. The only difference is that each group builds the
        /// UserGescomMapper class from the same namespace.
        /// </summary>
        public IUserGescomHelper GetNewUserGescomMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IUserGescomHelper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.UserGescomMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V5.UserGescomMapper(h);

                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V7.UserGescomMapper(h);
                    default:
                        return null;
                }
            };

            // Create is called with an explicit, fully qualified type argument instead of relying
            // on inference. Both forms resolve to the same IUserGescomHelper interface imported
            // through Veldevo.SageFramework.Interface.Helpers.
            return Create<global::Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper>(helperHolder, all);
        }

        /// <summary>
        /// Every one of the fifteen listed versions builds the same I7_70.ParametreTiersMapper. The
        /// switch therefore only separates listed versions from unlisted ones, and unlisted ones
        /// get null.
        /// </summary>
        public IParametreTiersMapper GetNewParametreTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IParametreTiersMapper> all = (h) =>
            {
                // Like the tiers switch, this one tests the captured outer helperHolder rather
                // than h. The version comes from this method's argument, while the constructor
                // receives h.
                switch (helperHolder.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.ParametreTiersMapper(h);
                    default:
                        return null;
                }
            };

            return Create(helperHolder, all);
        }

        /// <summary>
        /// A two-way split at V100C_V5. Versions VI7_70 through V100C_V4 get
        /// I7_70.ModeleReglementTiersMapper, and V100C_V5 through V100C_V12_10 get the _100C_V5
        /// class. Example: V100C_V9 falls through to the second return.
        /// </summary>
        public IModeleReglementTiersMapper GetNewModeleReglementTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IModeleReglementTiersMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.ModeleReglementTiersMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.ModeleReglementTiersMapper(h);
                    default:
                        return null;
                }
            };

            return Create(helperHolder, all);
        }

        /// <summary>
        /// Uses the same boundary as the payment-model tiers mapper. V100C_V4 and earlier use the
        /// I7_70 class, and V100C_V5 and later use the _100C_V5 ReglementTiersMapper.
        /// </summary>
        public IReglementTiersMapper GetNewReglementTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IReglementTiersMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.ReglementTiersMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.ReglementTiersMapper(h);
                    default:
                        return null;
                }
            };

            return Create(helperHolder, all);
        }

        /// <summary>
        /// Three groups. VI7_70, VI8_01, V100C and V100C_V2 use I7_70, V3 and V4 use _100C_V3, and
        /// V5 through V12_10 use _100C_V5. Here the first split comes at V3, not at V5 as in most
        /// methods.
        /// </summary>
        public ICompteGeneralMapper GetNewCompteGeneralMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteGeneralMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                        return new global::SageFramework2.BL.I7_70.CompteGeneralMapper(h);
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V3.CompteGeneralMapper(h);

                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.CompteGeneralMapper(h);

                    default:
                        return null;
                }
            };

            return Create(helperHolder, all);
        }

        /// <summary>
        /// Three groups with an early split. VI7_70 and VI8_01 use I7_70, V100C through V4 use the
        /// _100C class, and V5 onward uses _100C_V5. Example: V100C_V2 gets
        /// _100C.CompteAnalytiqueMapper.
        /// </summary>
        public ICompteAnalytiqueMapper GetNewCompteAnalytiqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteAnalytiqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I7_70.CompteAnalytiqueMapper(h);
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C.CompteAnalytiqueMapper(h);

                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.CompteAnalytiqueMapper(h);

                    default:
                        return null;
                }
            };

            return Create(helperHolder, all);
        }

        /// <summary>
        /// One class covers every listed version. Only a version absent from the fifteen labels
        /// leads to null.
        /// </summary>
        public IInfoLibreMapper GetNewInfoLibreMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IInfoLibreMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.InfoLibreMapper(h);
                    default:
                        return null;
                }
            };
            // Create receives the holder whose VersionSage the lambda switches on through h.
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Like the free-information mapper, every listed version maps to the single I7_70 class.
        /// </summary>
        public INatureCompteGeneralMapper GetNewNatureCompteGeneralMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INatureCompteGeneralMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.NatureCompteGeneralMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Splits at V100C_V10. VI7_70 through V100C_V9 use the I7_70 class, and V10, V11, V12 and
        /// V12_10 use _100C_V10.CategorieComptableMapper.
        /// </summary>
        public ICategorieComptableMapper GetNewCategorieComptableMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICategorieComptableMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                        return new global::SageFramework2.BL.I7_70.CategorieComptableMapper(h);
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V10.CategorieComptableMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Five groups: VI7_70, VI8_01 and V100C use I7_70, V2 to V4 use _100C_V2, V5 uses _100C_V5
        /// alone, V6 uses _100C_V6 alone, and V7 onward uses _100C_V7. Example: V100C_V6 gets its
        /// own class, separate from both its neighbours.
        /// </summary>
        public ICollaborateurMapper GetNewCollaborateurMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICollaborateurMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                        return new global::SageFramework2.BL.I7_70.CollaborateurMapper(h);
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V2.CollaborateurMapper(h);
                    // V100C_V5 and V100C_V6 are separate cases here, each with its own return. In
                    // most other methods these two share one label group.
                    case VersionSage.V100C_V5:
                        return new global::SageFramework2.BL._100C_V5.CollaborateurMapper(h);

                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V6.CollaborateurMapper(h);

                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V7.CollaborateurMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Splits at V100C_V3. Up to V100C_V2 the I7_70 class is built, and from V3 through V12_10
        /// the _100C_V3 ModeExpeditionMapper is built.
        /// </summary>
        public IModeExpeditionMapper GetNewModeExpeditionMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IModeExpeditionMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                        return new global::SageFramework2.BL.I7_70.ModeExpeditionMapper(h);
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V3.ModeExpeditionMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// A single implementation for all fifteen listed versions: I7_70.CategorieTarifaireMapper.
        /// </summary>
        public ICategorieTarifaireMapper GetNewCategorieTarifaireMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICategorieTarifaireMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.CategorieTarifaireMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// The usual two-way split. V100C_V4 and earlier use I7_70, and V100C_V5 and later use
        /// _100C_V5.ModeleReglementMapper.
        /// </summary>
        public IModeleReglementMapper GetNewModeleReglementMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IModeleReglementMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.ModeleReglementMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.ModeleReglementMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Every listed version builds I7_70.StockMapper. This is distinct from the StockArticle
        /// and StockArticleGamme mappers further down, which split by version.
        /// </summary>
        public IStockMapper GetNewStockMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStockMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.StockMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5, the same split as the payment-model mappers: I7_70 before
        /// it, _100C_V5 from it onward.
        /// </summary>
        public IStatistiqueMapper GetNewStatistiqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStatistiqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.StatistiqueMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.StatistiqueMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions share I7_70.FamilleStatistiqueMapper, even though the statistic
        /// mapper above changes class at V5.
        /// </summary>
        public IFamilleStatistiqueMapper GetNewFamilleStatistiqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IFamilleStatistiqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.FamilleStatistiqueMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.RisqueMapper.
        /// </summary>
        public IRisqueMapper GetNewRisqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRisqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.RisqueMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.PeriodiciteMapper.
        /// </summary>
        public IPeriodiciteMapper GetNewPeriodiciteMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPeriodiciteMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.PeriodiciteMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.DeviseMapper.
        /// </summary>
        public IDeviseMapper GetNewDeviseMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDeviseMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.DeviseMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.CompteGeneralTiersMapper. This does not follow the plain
        /// general-account mapper, which splits at V3 and V5.
        /// </summary>
        public ICompteGeneralTiersMapper GetNewCompteGeneralTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICompteGeneralTiersMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.CompteGeneralTiersMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Four groups: up to V4 use I7_70, V5 uses _100C_V5 alone, V6 and V7 use _100C_V6, and V8
        /// through V12_10 use _100C_V8. Example: V100C_V7 builds the _100C_V6 class, not a _100C_V7
        /// one.
        /// </summary>
        public IAdresseLivraisonMapper GetNewAdresseLivraisonMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IAdresseLivraisonMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.AdresseLivraisonMapper(h);
                    case VersionSage.V100C_V5:
                        return new global::SageFramework2.BL._100C_V5.AdresseLivraisonMapper(h);
                    // V100C_V7 joins V100C_V6 here. In several other methods, such as the article
                    // and calendar mappers, V7 starts a new group instead.
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                        return new global::SageFramework2.BL._100C_V6.AdresseLivraisonMapper(h);
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V8.AdresseLivraisonMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Four groups: VI7_70, VI8_01 and V100C use I7_70, V2 to V4 use _100C_V2, V5 to V10 use
        /// _100C_V5, and V11, V12 and V12_10 use _100C_V11. Example: V100C_V10 still gets the
        /// _100C_V5 class.
        /// </summary>
        public IContactTiersMapper GetNewContactTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IContactTiersMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                        return new global::SageFramework2.BL.I7_70.ContactTiersMapper(h);
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V2.ContactTiersMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                        return new global::SageFramework2.BL._100C_V5.ContactTiersMapper(h);

                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V11.ContactTiersMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Five groups: up to V2 use I7_70, V3 and V4 use _100C_V3, V5 uses _100C_V5, V6 and V7 use
        /// _100C_V6, and V8 onward uses _100C_V8. The V6/V7 and V8 boundaries match the
        /// delivery-address mapper.
        /// </summary>
        public IJournalMapper GetNewJournalMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IJournalMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                        return new global::SageFramework2.BL.I7_70.JournalMapper(h);
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V3.JournalMapper(h);
                    case VersionSage.V100C_V5:
                        return new global::SageFramework2.BL._100C_V5.JournalMapper(h);
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                        return new global::SageFramework2.BL._100C_V6.JournalMapper(h);
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V8.JournalMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Only V100C_V3 through V100C_V12_10 are listed, and all of them build
        /// _100C_V3.DocumentFilesMapper. VI7_70, VI8_01, V100C and V100C_V2 have no label, so for
        /// those versions the lambda returns null.
        /// </summary>
        public IDocumentFilesMapper GetNewDocumentFilesMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentFilesMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V3.DocumentFilesMapper(h);

                    // For this method the default branch is also reached by the four older
                    // versions that the other methods handle, not only by values outside the usual
                    // fifteen.
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.ConditionLivraisonMapper.
        /// </summary>
        public IConditionLivraisonMapper GetNewConditionLivraisonMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IConditionLivraisonMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.ConditionLivraisonMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Three groups: up to V4 use I7_70, V5 and V6 use _100C_V5, and V7 onward uses _100C_V7.
        /// These are the same boundaries as the user helper mappers.
        /// </summary>
        public ICalendrierMapper GetNewCalendrierMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICalendrierMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.CalendrierMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V5.CalendrierMapper(h);

                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V7.CalendrierMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Splits at V100C_V9. Versions up to V8 build the I7_70 class, and V9 onward build the
        /// _100C_V9 class.
        /// </summary>
        public IMentionExonerationTaxeMapper GetNewMentionExonerationTaxeMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IMentionExonerationTaxeMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                        // The I7_70 class is constructed with no arguments, so for versions up to
                        // V100C_V8 the resulting mapper receives neither h nor anything else from
                        // this factory.
                        return new global::SageFramework2.BL.I7_70.MentionExonerationTaxeMapper();
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        // From V100C_V9 onward the mapper is given the holder h, unlike the
                        // parameterless I7_70 variant above.
                        return new global::SageFramework2.BL._100C_V9.MentionExonerationTaxeMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Four groups: VI7_70 and VI8_01 use I7_70, V100C to V4 use _100C, V5 to V8 use _100C_V5,
        /// and V9 onward uses _100C_V9. Example: V100C_V8 gets _100C_V5.TaxeMapper.
        /// </summary>
        public ITaxeMapper GetNewTaxeMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ITaxeMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                        // This I7_70 constructor takes a second argument, and null is passed for
                        // it here. The later classes take only the holder.
                        return new global::SageFramework2.BL.I7_70.TaxeMapper(h, null);
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C.TaxeMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                        return new global::SageFramework2.BL._100C_V5.TaxeMapper(h);

                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V9.TaxeMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.PlanAnalytiqueMapper.
        /// </summary>
        public IPlanAnalytiqueMapper GetNewPlanAnalytiqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPlanAnalytiqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.PlanAnalytiqueMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.NiveauAnalyseMapper.
        /// </summary>
        public INiveauAnalyseMapper GetNewNiveauAnalyseMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INiveauAnalyseMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.NiveauAnalyseMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// The two branches of this switch build the same class, I7_70.ParametrageGescomMapper,
        /// with the same argument h. Every listed version therefore gets an identical kind of
        /// object, whichever branch it falls into.
        /// </summary>
        public IParametrageGescomMapper GetNewParametrageGescomMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IParametrageGescomMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                        return new global::SageFramework2.BL.I7_70.ParametrageGescomMapper(h);
                    // V100C_V11, V100C_V12 and V100C_V12_10 form a separate label group, but it
                    // returns exactly what the first group returns.
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.ParametrageGescomMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.EnumGammeReader. The constructor receives the method's
        /// captured helperHolder, not the lambda parameter h.
        /// </summary>
        public IEnumGammeReader GetNewEnumGammeReader(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEnumGammeReader> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        // Here the switch reads h while the constructor takes the outer
                        // helperHolder. This is the reverse of the tiers method, where the switch
                        // reads helperHolder and the constructor gets h.
                        return new global::SageFramework2.BL.I7_70.EnumGammeReader(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }
        
        /// <summary>
        /// All listed versions build I7_70.GammeMapper, passing h.
        /// </summary>
        public IGammeMapper GetNewGammeMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IGammeMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.GammeMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70 for V4 and earlier, _100C_V5.GammeArticleMapper for
        /// V5 and later.
        /// </summary>
        public IGammeArticleMapper GetNewGammeArticleMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IGammeArticleMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.GammeArticleMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.GammeArticleMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// The only method here that takes no holder. It skips both the version switch and Create,
        /// and returns a fresh OrderCriteriaMapper on every call. The unqualified class name is
        /// resolved through this file's using directives.
        /// </summary>
        public IOrderCriteriaMapper GetNewOrderCriteriaMapper()
        {
            return new OrderCriteriaMapper();
        }

        /// <summary>
        /// All listed versions build I7_70.CombinaisonArticleReader, passing h.
        /// </summary>
        public ICombinaisonArticleReader GetNewCombinaisonArticleReader(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICombinaisonArticleReader> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.CombinaisonArticleReader(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Five groups: VI7_70 uses I7_70, VI8_01 uses I8_01, V100C to V4 use _100C, V5 and V6 use
        /// _100C_V5, and V7 onward uses _100C_V7. Example: V100C_V3 gets _100C.ArticleMapper.
        /// </summary>
        public IArticleMapper GetNewArticleMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                        return new global::SageFramework2.BL.I7_70.ArticleMapper(h);
                    // VI8_01 gets its own article mapper from the I8_01 namespace. Tiers, document
                    // header and journal-period mappers also draw on that namespace.
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I8_01.ArticleMapper(h);
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C.ArticleMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V5.ArticleMapper(h);
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V7.ArticleMapper(h);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.UniteVenteMapper. The constructor receives the captured
        /// helperHolder rather than h.
        /// </summary>
        public IUniteVenteMapper GetNewUniteVenteMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IUniteVenteMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.UniteVenteMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70 for V4 and earlier, _100C_V5.CatalogueMapper for V5
        /// and later. Both constructors are given the outer helperHolder.
        /// </summary>
        public ICatalogueMapper GetNewCatalogueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ICatalogueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.CatalogueMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.CatalogueMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.ArticleFournisseurMapper from the captured helperHolder.
        /// </summary>
        public IArticleFournisseurMapper GetNewArticleFournisseurMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArticleFournisseurMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.ArticleFournisseurMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5, the same split as the catalogue mapper: I7_70 before it,
        /// _100C_V5 from it onward, both built from helperHolder.
        /// </summary>
        public INomenclatureArticleMapper GetNewNomenclatureArticleMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, INomenclatureArticleMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.NomenclatureArticleMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.NomenclatureArticleMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.FamilleMapper from the captured helperHolder.
        /// </summary>
        public IFamilleMapper GetNewFamilleMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IFamilleMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.FamilleMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.ConditionnementArticleMapper from helperHolder.
        /// </summary>
        public IConditionnementArticleMapper GetNewConditionnementArticleMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IConditionnementArticleMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.ConditionnementArticleMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.EnumGammeMapper. It implements IEnumGammeMapper, while
        /// GetNewEnumGammeReader above returns a separate I7_70.EnumGammeReader implementing
        /// IEnumGammeReader.
        /// </summary>
        public IEnumGammeMapper GetNewsEnumGammeMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEnumGammeMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.EnumGammeMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70 for V4 and earlier, _100C_V5.ArteNumRefMapper for V5
        /// and later.
        /// </summary>
        public IArteNumRefMapper GetNewsArteNumRefMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IArteNumRefMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.ArteNumRefMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.ArteNumRefMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Four groups: VI7_70 and VI8_01 use I7_70, V100C to V4 use _100C, V5 to V9 use _100C_V5,
        /// and V10 onward uses _100C_V10. Example: V100C_V9 still gets the _100C_V5 PaysMapper.
        /// </summary>
        public IPaysMapper GetNewPaysMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPaysMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I7_70.PaysMapper(helperHolder);
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C.PaysMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                        return new global::SageFramework2.BL._100C_V5.PaysMapper(helperHolder);
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V10.PaysMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.IntituleStatistiquesMapper from helperHolder.
        /// </summary>
        public IIntituleStatistiquesMapper GetNewIntituleStatistiquesMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IIntituleStatistiquesMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.IntituleStatistiquesMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Splits at V100C_V10. VI7_70 through V9 use the I7_70 class, and V10, V11, V12 and V12_10
        /// use _100C_V10.RoutageReceptionFactureElectroniqueMapper.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueMapper GetNewRoutageReceptionFactureElectroniqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRoutageReceptionFactureElectroniqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                        return new global::SageFramework2.BL.I7_70.RoutageReceptionFactureElectroniqueMapper(helperHolder);
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V10.RoutageReceptionFactureElectroniqueMapper(helperHolder);
                    default:
                        return null;
                }

            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.StatistiqueTiersMapper from helperHolder.
        /// </summary>
        public IStatistiqueTiersMapper GetNewStatistiqueTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStatistiqueTiersMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.StatistiqueTiersMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Both branches build I7_70.EnumereStatistiqueTiersMapper from helperHolder, so the
        /// division at V100C_V6 does not change the result for any listed version.
        /// </summary>
        public IEnumereStatistiqueTiersMapper GetNewEnumereStatistiqueTiersMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEnumereStatistiqueTiersMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                        return new global::SageFramework2.BL.I7_70.EnumereStatistiqueTiersMapper(helperHolder);
                    // This second label group, from V100C_V6 through V100C_V12_10, constructs the
                    // same class as the first group.
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.EnumereStatistiqueTiersMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Seven groups, each boundary giving a new class. VI7_70 and VI8_01 use I7_70, V100C and
        /// V2 use _100C, V3 and V4 use _100C_V3, V5 and V6 use _100C_V5, V7 uses _100C_V7, V8 uses
        /// _100C_V8, and V9 onward uses _100C_V9.
        /// </summary>
        public IEcritureComptableMapper GetNewEcritureComptableMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEcritureComptableMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I7_70.EcritureComptableMapper(helperHolder);
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                        return new global::SageFramework2.BL._100C.EcritureComptableMapper(helperHolder);
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V3.EcritureComptableMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                        return new global::SageFramework2.BL._100C_V5.EcritureComptableMapper(helperHolder);
                    // V100C_V7 and V100C_V8 each get a class of their own. Accounting entries are
                    // one of the few mappings in this file with one-version groups.
                    case VersionSage.V100C_V7:
                        return new global::SageFramework2.BL._100C_V7.EcritureComptableMapper(helperHolder);
                    case VersionSage.V100C_V8:
                        return new global::SageFramework2.BL._100C_V8.EcritureComptableMapper(helperHolder);
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V9.EcritureComptableMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70 for V4 and earlier,
        /// _100C_V5.EcritureAnalytiqueMapper for V5 and later.
        /// </summary>
        public IEcritureAnalytiqueMapper GetNewEcritureAnalytiqueMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEcritureAnalytiqueMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.EcritureAnalytiqueMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.EcritureAnalytiqueMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Three groups: VI7_70 uses I7_70 alone, VI8_01 through V100C_V4 use the I8_01 class, and
        /// V5 onward uses _100C_V5. Example: V100C_V2 gets I8_01.PeriodeJournalMapper.
        /// </summary>
        public IPeriodeJournalMapper GetNewPeriodeJournalMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPeriodeJournalMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                        return new global::SageFramework2.BL.I7_70.PeriodeJournalMapper(helperHolder);
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I8_01.PeriodeJournalMapper(helperHolder);

                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.PeriodeJournalMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70 for V4 and earlier, _100C_V5.RegistreRevisionMapper
        /// for V5 and later.
        /// </summary>
        public IRegistreRevisionMapper GetNewRegistreRevisionMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IRegistreRevisionMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.RegistreRevisionMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.RegistreRevisionMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.LettrageReader from helperHolder.
        /// </summary>
        public ILettrageReader GetNewLettrageReader(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ILettrageReader> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.LettrageReader(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Splits at V100C_V12. VI7_70 through V11 use I7_70, while V12 and V12_10 use the
        /// _100C_V12 class. That namespace is not among the using directives and is reached only
        /// through the global:: qualified name.
        /// </summary>
        public IExerciceDossierMapper GetNewExerciceDossierMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IExerciceDossierMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                        return new global::SageFramework2.BL.I7_70.ExerciceDossierMapper(helperHolder);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V12.ExerciceDossierMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.SoucheVenteMapper from helperHolder.
        /// </summary>
        public ISoucheVenteMapper GetNewSoucheVenteMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISoucheVenteMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.SoucheVenteMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.SoucheAchatMapper from helperHolder.
        /// </summary>
        public ISoucheAchatMapper GetNewSoucheAchatMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISoucheAchatMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.SoucheAchatMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// All listed versions build I7_70.SoucheInterneMapper from helperHolder.
        /// </summary>
        public ISoucheInterneMapper GetNewSoucheInterneMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ISoucheInterneMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL.I7_70.SoucheInterneMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        public IDocumentConditionReglementMapper GetNewDocumentConditionReglementMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentConditionReglementMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("DocumentConditionReglementMapper à implémenter");
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        public IDocumentInterneInfoMapper GetNewDocumentInterneInfoMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentInterneInfoMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("DocumentInterneInfoMapper à implémenter");
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        public IDocumentLineMapper GetNewDocumentLineMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentLineMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("DocumentLineMapper à implémenter");
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        public IMotifPertesDevisMapper GetNewMotifPertesDevisMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IMotifPertesDevisMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("DocumentMapper à implémenter");
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70 for V4 and earlier, _100C_V5.EmplacementMapper for
        /// V5 and later, both given h.
        /// </summary>
        public IEmplacementMapper GetNewEmplacementMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEmplacementMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.EmplacementMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.EmplacementMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5. The class name differs between them: V4 and earlier get
        /// I7_70.StockArticleEmplacementMapper, and V5 onward gets _100C_V5.StockEmplacementMapper.
        /// Both must implement IStockArticleEmplacementMapper for the lambda to compile.
        /// </summary>
        public IStockArticleEmplacementMapper GetNewStockArticleEmplacementMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStockArticleEmplacementMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.StockArticleEmplacementMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.StockEmplacementMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5, again with different class names:
        /// I7_70.StockArticleGammeEmplacementMapper before it, and
        /// _100C_V5.GammeStockEmplacementMapper from it onward.
        /// </summary>
        public IStockArticleGammeEmplacementMapper GetNewStockArticleGammeEmplacementMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStockArticleGammeEmplacementMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.StockArticleGammeEmplacementMapper(h);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.GammeStockEmplacementMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Splits at V100C_V9, the same boundary as the tax-exemption mention:
        /// I7_70.PreferencesMapper up to V8, _100C_V9.PreferencesMapper from V9.
        /// </summary>
        public IPreferencesMapper GetNewPreferencesMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IPreferencesMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                        return new global::SageFramework2.BL.I7_70.PreferencesMapper(h);
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V9.PreferencesMapper(h);

                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        public IDocumentMapper GetNewDocumentMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("IDocumentMapper");
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Six groups: VI7_70 uses I7_70, VI8_01 uses I8_01, V100C uses _100C, V2 to V4 use
        /// _100C_V2, V5 uses _100C_V5, V6 to V9 use _100C_V6, and V10 onward uses _100C_V10.
        /// Example: V100C_V8 gets _100C_V6.EnteteDocumentMapper.
        /// </summary>
        public IEnteteDocumentMapper GetNewEnteteDocumentMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IEnteteDocumentMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                        return new global::SageFramework2.BL.I7_70.EnteteDocumentMapper(helperHolder);
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I8_01.EnteteDocumentMapper(helperHolder);
                    case VersionSage.V100C:
                        return new global::SageFramework2.BL._100C.EnteteDocumentMapper(helperHolder);
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C_V2.EnteteDocumentMapper(helperHolder);
                    case VersionSage.V100C_V5:
                        return new global::SageFramework2.BL._100C_V5.EnteteDocumentMapper(helperHolder);
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                        return new global::SageFramework2.BL._100C_V6.EnteteDocumentMapper(helperHolder);
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V10.EnteteDocumentMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Three groups: VI7_70 and VI8_01 use I7_70, V100C through V4 use _100C, and V5 onward
        /// uses _100C_V5.StockArticleMapper, all built from helperHolder.
        /// </summary>
        public IStockArticleMapper GetNewStockArticleMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStockArticleMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I7_70.StockArticleMapper(helperHolder);
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL._100C.StockArticleMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.StockArticleMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups with an early split. Only VI7_70 and VI8_01 use the I7_70 class. Every
        /// version from V100C through V12_10, including V100C to V4, builds
        /// _100C_V5.StockArticleGammeMapper.
        /// </summary>
        public IStockArticleGammeMapper GetNewStockArticleGammeMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IStockArticleGammeMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                        return new global::SageFramework2.BL.I7_70.StockArticleGammeMapper(helperHolder);
                    // Unlike the stock article mapper above, V100C through V100C_V4 are grouped
                    // with the later versions here rather than with a _100C class.
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.StockArticleGammeMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }

        /// <summary>
        /// Two groups split at V100C_V5: I7_70.LotSerieMapper for V4 and earlier,
        /// _100C_V5.LotSerieMapper for V5 and later, both built from helperHolder.
        /// </summary>
        public ILotSerieMapper GetNewLotSerieMapper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, ILotSerieMapper> all = (h) =>
            {
                switch (h.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        return new global::SageFramework2.BL.I7_70.LotSerieMapper(helperHolder);
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new global::SageFramework2.BL._100C_V5.LotSerieMapper(helperHolder);
                    default:
                        return null;
                }
            };
            return Create(helperHolder, all);
        }
    }
}
