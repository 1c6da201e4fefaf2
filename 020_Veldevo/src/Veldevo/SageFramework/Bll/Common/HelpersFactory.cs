/*
 * Picks, for a Sage version, which concrete helper, reader, initializer or checker class to build,
 * and returns it typed as an interface. The file has two kinds of method. The four parameterless
 * methods read the factory's inherited VersionSage and build their class from the inherited
 * Manager. They throw the base class's old-version exception for any value they do not handle, and
 * two of them return null for the six oldest listed versions. The methods that take an
 * IHelperHolder wrap the choice in a lambda, which in most of them switches on the holder's own
 * VersionSage and returns null for unlisted values; holder and lambda then go to the inherited
 * Create. The class keeps no fields of its own: the version, the manager, Create and the exception
 * all come from the base class.
 */
using System;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.Interface.Helpers.Checkers;

namespace Veldevo.SageFramework.Bll.Common
{
    /// <summary>
    /// Classe Abstract Factory qui permet de récupérer des Helpers (Factory method).
    /// </summary>
    internal class HelpersFactory : AbstractFactory, IHelpersFactory
    {
        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="manager">Manager.</param>
        public HelpersFactory(Veldevo.SageFramework.Common.ISageManager manager)
            : base(manager)
        {
        }

        #region "Méthodes publiques"

        #region Helpers pas encore passés par HelperHolder

        /// <summary>
        /// Renvoi le UserCacheHelper adapté à la bonne version de Sage.
        /// </summary>
        /// <returns>Cache utilisateur.</returns>
        public Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper()
        {
            // Copying the inherited VersionSage into a local lets both range tests below work on a
            // single read of the property.
            DataModel.VersionSage versionSage = this.VersionSage;
            // The range test compares enum values by their underlying numbers. It relies on VI7_70
            // through V100C_V4 being declared with consecutive, increasing values. Any enum member
            // whose value lies between the two bounds is accepted here, even if no switch
            // elsewhere lists it.
            if (versionSage >= DataModel.VersionSage.VI7_70
                && versionSage <= DataModel.VersionSage.V100C_V4)
            {
                // Example: under the ordering the first test relies on, V100C_V2 is at least
                // VI7_70 and at most V100C_V4, so this I7_70 class is returned. It is built from
                // the factory's Manager. The holder-based overload further down builds a different
                // class, from the SageFramework2.BL namespaces, out of the holder instead.
                return new I7_70.Helper.Common.UserCacheHelper(this.Manager);
            }
            // Second range, for V100C_V5 to V100C_V12_10 inclusive.
            if (versionSage >= DataModel.VersionSage.V100C_V5
                && versionSage <= DataModel.VersionSage.V100C_V12_10)
            {
                // Reached only when the first test failed. Example: V100C_V9 is above V100C_V4 and
                // not above V100C_V12_10, so it gets this _100C_V5 class, which every version in
                // the second range shares.
                return new _100C_V5.Helper.Common.UserCacheHelper(this.Manager);
            }

            // A version outside both ranges throws here. The holder-based overload of this method returns null for the same input
            // instead.
            throw base.GetOldVersionNotImplementedException;
        }

        /// <summary>
        /// Renvoi le UserGescomHelper adapté à la bonne version de sage.
        /// </summary>
        /// <returns></returns>
        public Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper GetNewUserGescomHelper()
        {
            // This switch has three outcomes: null for the six oldest listed members, one of two
            // concrete classes from V100C_V5 on, and an exception for any other value. Callers
            // must test for null, because here null marks a listed version that has no Gescom
            // helper, while an unlisted value throws.
            switch (VersionSage)
            {
                // VI7_70 through V100C_V4 fall through to a single null return, so nothing is
                // built and nothing is thrown. A caller that dereferences the result on one of
                // these versions gets a NullReferenceException.
                case DataModel.VersionSage.VI7_70:
                case DataModel.VersionSage.VI8_01:
                case DataModel.VersionSage.V100C:
                case DataModel.VersionSage.V100C_V2:
                case DataModel.VersionSage.V100C_V3:
                case DataModel.VersionSage.V100C_V4:
                    return null;

                // V100C_V5 and V100C_V6 share the _100C_V5 class. Giving either of them its own
                // class means splitting this two-label group.
                case DataModel.VersionSage.V100C_V5:
                case DataModel.VersionSage.V100C_V6:
                    return new _100C_V5.Helper.Gecomaes.UserGescomHelper(Manager);

                // Seven members, V100C_V7 through V100C_V12_10, share the _100C_V7 class.
                // Membership is by explicit case label, unlike the range test in
                // GetNewUserCacheHelper, so an enum member declared between two of these values is
                // not picked up unless it is added here.
                case DataModel.VersionSage.V100C_V7:
                case DataModel.VersionSage.V100C_V8:
                case DataModel.VersionSage.V100C_V9:
                case DataModel.VersionSage.V100C_V10:
                case DataModel.VersionSage.V100C_V11:
                case DataModel.VersionSage.V100C_V12:
                case DataModel.VersionSage.V100C_V12_10:
                    return new _100C_V7.Helper.Gecomaes.UserGescomHelper(Manager);

                // Any value with no case label above throws the exception exposed by the base
                // class's GetOldVersionNotImplementedException property, so for such input this
                // method does not return null. This includes an integer cast to the enum that
                // matches no member.
                default:
                    throw base.GetOldVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Retourn le UserComptaHelper adapté à la bonne version de sage.
        /// </summary>
        /// <returns></returns>
        public Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper GetNewUserComptaHelper()
        {
            // Uses the same three-way split as GetNewUserGescomHelper, at the same boundaries. The
            // classes are UserMaestriaHelper types from the Maestria namespaces, while the
            // declared return type is IUserComptaHelper. The two switches are separate, so moving
            // a boundary in one leaves the other unchanged.
            switch (VersionSage)
            {
                // As in the Gescom switch, these six members give null rather than an exception,
                // so the caller has to check the result before using it.
                case DataModel.VersionSage.VI7_70:
                case DataModel.VersionSage.VI8_01:
                case DataModel.VersionSage.V100C:
                case DataModel.VersionSage.V100C_V2:
                case DataModel.VersionSage.V100C_V3:
                case DataModel.VersionSage.V100C_V4:
                    return null;

                // V100C_V5 and V100C_V6 get the _100C_V5 UserMaestriaHelper, built from the
                // factory's Manager like the other classes in this method.
                case DataModel.VersionSage.V100C_V5:
                case DataModel.VersionSage.V100C_V6:
                    return new _100C_V5.Helper.Maestria.UserMaestriaHelper(Manager);

                // Example: V100C_V11 is one of the seven case labels here and gets the _100C_V7
                // UserMaestriaHelper.
                case DataModel.VersionSage.V100C_V7:
                case DataModel.VersionSage.V100C_V8:
                case DataModel.VersionSage.V100C_V9:
                case DataModel.VersionSage.V100C_V10:
                case DataModel.VersionSage.V100C_V11:
                case DataModel.VersionSage.V100C_V12:
                case DataModel.VersionSage.V100C_V12_10:
                    return new _100C_V7.Helper.Maestria.UserMaestriaHelper(Manager);

                // Because unlisted values throw, this method returns null only for the six labels
                // of the first group.
                default:
                    throw base.GetOldVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Retourn le CalendrierHelper adapté à la bonne version de sage.
        /// </summary>
        /// <returns></returns>
        public ICalendrierHelper GetNewCalendrierHelper()
        {
            // Unlike the Gescom and Compta switches, the oldest group gets a real helper here, so
            // this method has no null path. Every case label builds a class and any other value
            // throws.
            switch (VersionSage)
            {
                case DataModel.VersionSage.VI7_70:
                case DataModel.VersionSage.VI8_01:
                case DataModel.VersionSage.V100C:
                case DataModel.VersionSage.V100C_V2:
                case DataModel.VersionSage.V100C_V3:
                case DataModel.VersionSage.V100C_V4:
                    // Example: VI8_01 is one of these six labels and gets the I7_70 Gecomaes
                    // CalendrierHelper, built from this.Manager.
                    return new I7_70.Helper.Gecomaes.CalendrierHelper(this.Manager);

                case DataModel.VersionSage.V100C_V5:
                case DataModel.VersionSage.V100C_V6:
                    // The _100C_V5 class covers only V100C_V5 and V100C_V6, the same narrow band
                    // used by the Gescom and Compta methods above.
                    return new _100C_V5.Helper.Gecomaes.CalendrierHelper(this.Manager);

                case DataModel.VersionSage.V100C_V7:
                case DataModel.VersionSage.V100C_V8:
                case DataModel.VersionSage.V100C_V9:
                case DataModel.VersionSage.V100C_V10:
                case DataModel.VersionSage.V100C_V11:
                case DataModel.VersionSage.V100C_V12:
                case DataModel.VersionSage.V100C_V12_10:
                    // The seven labels from V100C_V7 to V100C_V12_10 share the _100C_V7
                    // CalendrierHelper.
                    return new _100C_V7.Helper.Gecomaes.CalendrierHelper(this.Manager);

                default:
                    // All four parameterless methods report an unhandled version by throwing this
                    // base-class exception rather than by returning null.
                    throw base.GetOldVersionNotImplementedException;
            }
        }

        #endregion

        #region Helpers déjà passés par HelperHolder

        /// <summary>
        /// Retourn le DatabaseStructureHelper adapté à la bonne version.
        /// </summary>
        public IDatabaseStructureHelper GetNewDatabaseStructureHelper(IHelperHolder helperHolder)
        {
            // This lambda has no version test: it ignores h.VersionSage and builds the I7_70
            // DatabaseStructureHelper from whatever holder it receives. It therefore has no null
            // path, and a holder reporting an unknown version still gets this class.
            Func<IHelperHolder, IDatabaseStructureHelper> instanciation
                = h => (IDatabaseStructureHelper)new SageFramework2.BL.I7_70.DatabaseStructureHelper(h);

            // The holder and the lambda go to the inherited Create, and its result is returned as
            // is. This method never reads the holder itself. What happens for a null holder, and
            // whether or how often the lambda runs, is decided in Create.
            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le DateHelper adapté à la bonne version de sage.
        /// </summary>
        public IDateHelper GetNewDateHelper(IHelperHolder helperHolder)
        {
            // Like the database structure lambda, this one has no switch: every holder gets the
            // I7_70 DateHelper, and the lambda cannot return null.
            Func<IHelperHolder, IDateHelper> instanciation
                = h => new SageFramework2.BL.I7_70.DateHelper(h);

            // This method stores nothing between calls, so whether a helper is reused across calls
            // depends on Create.
            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le NumerotationTiersHelper adapté à la bonne version de sage.
        /// </summary>
        public INumerotationTiersHelper GetNewNumerotationTiersHelper(IHelperHolder helperHolder)
        {
            // This is the third lambda in a row that ignores the version: NumerotationTiersHelper
            // from I7_70 for any holder, whatever version it reports.
            Func<IHelperHolder, INumerotationTiersHelper> instanciation
                = h => new SageFramework2.BL.I7_70.NumerotationTiersHelper(h);

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le CompteGeneralTiersHelper adapté à la bonne version de sage.
        /// </summary>
        public ICompteGeneralTiersHelper GetNewCompteGeneralTiersHelper(IHelperHolder helperHolder)
        {
            // The split falls earlier here than in most methods of this file. The I7_70 class
            // stops at V100C_V2, and the _100C_V3 class takes over at V100C_V3 rather than at
            // V100C_V5.
            Func<IHelperHolder, ICompteGeneralTiersHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                            // Example: a holder reporting V100C resolves to the I7_70
                            // CompteGeneralTiersHelper, as do VI7_70, VI8_01 and V100C_V2.
                            return new SageFramework2.BL.I7_70.CompteGeneralTiersHelper(h);

                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // Eleven labels, V100C_V3 through V100C_V12_10, share this class. It
                            // is named by a shorter namespace path than the SageFramework2.BL
                            // classes around it, so C# resolves it relative to the enclosing
                            // namespaces.
                            return new _100C_V3.CompteGeneralTiersHelper(h);

                        // An unlisted value gives null here instead of the base-class exception
                        // thrown by the parameterless methods. Every switch-based lambda in this
                        // file ends with this same null default.
                        default:
                            return null;
                    };
                };

            // This method adds no null check on Create's result, so a null that Create returns
            // reaches the caller unchanged.
            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le UtilitiesHelper adapté à la bonne version de sage.
        /// </summary>
        public IUtilitiesHelper GetNewUtilitiesHelper(IHelperHolder helperHolder)
        {
            // All fifteen case labels build the same I7_70 UtilitiesHelper, so the switch's only
            // effect is to turn any unlisted value into null.
            Func<IHelperHolder, IUtilitiesHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // Example: VI7_70 and V100C_V12_10, the first and last labels, both
                            // end here and get the same class.
                            return new SageFramework2.BL.I7_70.UtilitiesHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ModeleReglementTiersHelper adapté à la bonne version de sage.
        /// </summary>
        public IModeleReglementTiersHelper GetNewModeleReglementTiersHelper(IHelperHolder helperHolder)
        {
            // Same shape as the utilities lambda: one I7_70 class for all fifteen labels and null
            // for any other value.
            Func<IHelperHolder, IModeleReglementTiersHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.ModeleReglementTiersHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Renvoi le UserCacheHelper adapté à la bonne version de Sage.
        /// </summary>
        public Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper(IHelperHolder helperHolder)
        {
            // Uses the same two ranges as the parameterless GetNewUserCacheHelper, but reads the
            // version from the holder and builds SageFramework2.BL classes from that holder.
            Func<IHelperHolder, Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper> instanciation
                = h =>
                {
                    // One read of h.VersionSage serves both comparisons, as in the parameterless
                    // method.
                    DataModel.VersionSage versionSage = h.VersionSage;
                    if (versionSage >= DataModel.VersionSage.VI7_70
                        && versionSage <= DataModel.VersionSage.V100C_V4)
                    {
                        // Example: V100C lies between VI7_70 and V100C_V4 under the enum ordering
                        // both range tests depend on, so it gets the I7_70 class built from h.
                        return new SageFramework2.BL.I7_70.UserCacheHelper(h);
                    }
                    if (versionSage >= DataModel.VersionSage.V100C_V5
                        && versionSage <= DataModel.VersionSage.V100C_V12_10)
                    {
                        // Example: V100C_V12 is above V100C_V4 and not above V100C_V12_10, so it
                        // gets the _100C_V5 class.
                        return new SageFramework2.BL._100C_V5.UserCacheHelper(h);
                    }

                    // Reached for values below VI7_70, above V100C_V12_10, or between V100C_V4 and
                    // V100C_V5 if the enum leaves room there.
                    return null;
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le AdresseLivraisonHelper adapté à la bonne version de sage.
        /// </summary>
        public IAdresseLivraisonHelper GetNewAdresseLivraisonHelper(IHelperHolder helperHolder)
        {
            // The split falls at V100C_V8. The nine labels up to V100C_V7 keep the I7_70
            // AdresseLivraisonHelper, and the six from V100C_V8 to V100C_V12_10 get the _100C_V8
            // class.
            Func<IHelperHolder, IAdresseLivraisonHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                            // Example: V100C_V7, the last label of this group, still gets the
                            // I7_70 class.
                            return new SageFramework2.BL.I7_70.AdresseLivraisonHelper(h);

                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // Example: V100C_V10 falls in the later group and gets the _100C_V8
                            // AdresseLivraisonHelper.
                            return new SageFramework2.BL._100C_V8.AdresseLivraisonHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ParametreTiersHelper adapté à la bonne version de sage.
        /// </summary>
        public IParametreTiersHelper GetNewParametreTiersHelper(IHelperHolder helperHolder)
        {
            // The I7_70 ParametreTiersHelper serves every case label. A holder reporting an
            // unlisted value gets null.
            Func<IHelperHolder, IParametreTiersHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.ParametreTiersHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ParametrageGescomHelper adapté à la bonne version de sage.
        /// </summary>
        public IParametrageGescomHelper GetNewParametrageGescomHelper(IHelperHolder helperHolder)
        {
            // Every case label, from VI7_70 to V100C_V12_10, results in the I7_70
            // ParametrageGescomHelper. Only an unlisted value returns null.
            Func<IHelperHolder, IParametrageGescomHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                            return new SageFramework2.BL.I7_70.ParametrageGescomHelper(h);

                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.ParametrageGescomHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IInfoLibreHelper adapté à la bonne version de sage.
        /// </summary>
        public IInfoLibreHelper GetNewInfoLibreHelper(IHelperHolder helperHolder)
        {
            // The I7_70 InfoLibreHelper is built for any of the fifteen labels, whichever one the
            // holder reports.
            Func<IHelperHolder, IInfoLibreHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.InfoLibreHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IPeppolHelper adapté à la bonne version de sage.
        /// </summary>
        public IPeppolHelper GetNewPeppolHelper(IHelperHolder helperHolder)
        {
            // Two things differ from the neighbouring lambdas. The classes come from Helpers
            // sub-namespaces, and both constructors take the factory's inherited Manager rather
            // than the holder, so h is read only for its VersionSage. The split falls at V100C_V5:
            // PeppolHelper before it, PeppolHelper2 from there on.
            Func<IHelperHolder, IPeppolHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                            // Example: VI8_01 is one of these six labels and gets the I7_70
                            // PeppolHelper.
                            return new SageFramework2.BL.I7_70.Helpers.PeppolHelper(Manager);

                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // Example: V100C_V6 is among the nine labels from V100C_V5 on and gets
                            // the _100C_V5 PeppolHelper2.
                            return new SageFramework2.BL._100C_V5.Helpers.PeppolHelper2(Manager);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleStatistiqueReader adapté à la bonne version de sage.
        /// </summary>
        public IArticleStatistiqueReader GetNewArticleStatistiqueReader(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleStatistiqueReader serves all fifteen labels. It is a different type
            // from the StatistiqueArticleReader built by the next method, despite the similar
            // name, and the two are returned under different interfaces.
            Func<IHelperHolder, IArticleStatistiqueReader> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.ArticleStatistiqueReader(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IStatistiqueArticleReader adapté à la bonne version de sage.
        /// </summary>
        public IStatistiqueArticleReader GetNewStatistiqueArticleReader(IHelperHolder helperHolder)
        {
            // Built the same way as the reader above but of the distinct StatistiqueArticleReader
            // type: one I7_70 class for every label and null otherwise.
            Func<IHelperHolder, IStatistiqueArticleReader> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.StatistiqueArticleReader(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IConditionnementHelper adapté à la bonne version de sage.
        /// </summary>
        public IConditionnementHelper GetNewConditionnementHelper(IHelperHolder helperHolder)
        {
            // Every case label shares the I7_70 ConditionnementHelper. Null is returned only for a
            // value the switch does not list.
            Func<IHelperHolder, IConditionnementHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.ConditionnementHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IFamilleDataReader adapté à la bonne version de sage.
        /// </summary>
        public IFamilleDataReader GetNewFamilleDataReader(IHelperHolder helperHolder)
        {
            // One of two methods here with three concrete classes. VI7_70 alone gets the I7_70
            // reader, VI8_01 through V100C_V4 get the I8_01 reader, and V100C_V5 onward get the
            // _100C_V5 reader.
            Func<IHelperHolder, IFamilleDataReader> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                            // VI7_70 is the only label routed to the I7_70 FamilleDataReader.
                            return new SageFramework2.BL.I7_70.FamilleDataReader(h);

                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                            // Example: V100C_V3 is one of these five labels and gets the I8_01
                            // reader.
                            return new SageFramework2.BL.I8_01.FamilleDataReader(h);

                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // The nine labels from V100C_V5 to V100C_V12_10 share the _100C_V5
                            // FamilleDataReader.
                            return new SageFramework2.BL._100C_V5.FamilleDataReader(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IEnumereConditionnementReader adapté à la bonne version de sage.
        /// </summary>
        public IEnumereConditionnementReader GetNewEnumereConditionnementReader(IHelperHolder helperHolder)
        {
            // Uses the same three bands as GetNewFamilleDataReader, with the same boundaries,
            // applied to EnumereConditionnementReader classes. Moving a boundary in one switch
            // does not move it in the other.
            Func<IHelperHolder, IEnumereConditionnementReader> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                            return new SageFramework2.BL.I7_70.EnumereConditionnementReader(h);

                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                            // Example: V100C lands in this I8_01 band, between VI7_70 on its own
                            // and the _100C_V5 band.
                            return new SageFramework2.BL.I8_01.EnumereConditionnementReader(h);

                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL._100C_V5.EnumereConditionnementReader(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IInsertGammesArticleHelper adapté à la bonne version de sage.
        /// </summary>
        public IInsertGammesArticleHelper GetNewInsertGammesArticleHelper(IHelperHolder helperHolder)
        {
            // The I7_70 InsertGammesArticleHelper for all fifteen labels and null for anything
            // else.
            Func<IHelperHolder, IInsertGammesArticleHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.InsertGammesArticleHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IInsertConditionnementArticleHelper adapté à la bonne version de sage.
        /// </summary>
        public IInsertConditionnementArticleHelper GetNewInsertConditionnementArticleHelper(IHelperHolder helperHolder)
        {
            // Same mapping for InsertConditionnementArticleHelper: one I7_70 class across every
            // case label.
            Func<IHelperHolder, IInsertConditionnementArticleHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.InsertConditionnementArticleHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleCatalogueInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleCatalogueInitializer GetNewArticleCatalogueInitializer(IHelperHolder helperHolder)
        {
            // First of a run of Article…Initializer methods whose lambdas differ only in the class
            // they build. Each maps all fifteen labels to one I7_70 initializer and any other
            // value to null. A version added to the enum needs a label in every one of these
            // switches, or holders reporting it get null from all of them.
            Func<IHelperHolder, IArticleCatalogueInitializer> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.ArticleCatalogueInitializer(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleCodeFiscalInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleCodeFiscalInitializer GetNewArticleCodeFiscalInitializer(IHelperHolder helperHolder)
        {
            // Example: a holder reporting V100C_V11 gets the I7_70 ArticleCodeFiscalInitializer. A
            // holder with an integer cast to VersionSage that matches no member gets null.
            Func<IHelperHolder, IArticleCodeFiscalInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleCodeFiscalInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleCodeBarresInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleCodeBarresInitializer GetNewArticleCodeBarresInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleCodeBarresInitializer serves every label in this list.
            Func<IHelperHolder, IArticleCodeBarresInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleCodeBarresInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleCoefficientInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleCoefficientInitializer GetNewArticleCoefficientInitializer(IHelperHolder helperHolder)
        {
            // One I7_70 ArticleCoefficientInitializer for all labels; the version only decides
            // between that class and null.
            Func<IHelperHolder, IArticleCoefficientInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleCoefficientInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticlePoidsBrutInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticlePoidsBrutInitializer GetNewArticlePoidsBrutInitializer(IHelperHolder helperHolder)
        {
            // Example: VI7_70 and V100C_V9 both get the I7_70 ArticlePoidsBrutInitializer.
            Func<IHelperHolder, IArticlePoidsBrutInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticlePoidsBrutInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticlePoidsNetInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticlePoidsNetInitializer GetNewArticlePoidsNetInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticlePoidsNetInitializer for every label, built from the holder h passed
            // to the lambda.
            Func<IHelperHolder, IArticlePoidsNetInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticlePoidsNetInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleCoutStandardInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleCoutStandardInitializer GetNewArticleCoutStandardInitializer(IHelperHolder helperHolder)
        {
            // The same fifteen labels as the other initializers lead to the I7_70
            // ArticleCoutStandardInitializer.
            Func<IHelperHolder, IArticleCoutStandardInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleCoutStandardInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleDelaiLivraisonInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleDelaiLivraisonInitializer GetNewArticleDelaiLivraisonInitializer(IHelperHolder helperHolder)
        {
            // Maps every label to the I7_70 ArticleDelaiLivraisonInitializer. The other delay
            // initializers below use the same list.
            Func<IHelperHolder, IArticleDelaiLivraisonInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleDelaiLivraisonInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleDelaiFabricationInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleDelaiFabricationInitializer GetNewArticleDelaiFabricationInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleDelaiFabricationInitializer for any case label, and null for any
            // other value.
            Func<IHelperHolder, IArticleDelaiFabricationInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleDelaiFabricationInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleDelaiSecuriteInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleDelaiSecuriteInitializer GetNewArticleDelaiSecuriteInitializer(IHelperHolder helperHolder)
        {
            // Example: V100C_V12_10, the last label, gets the I7_70
            // ArticleDelaiSecuriteInitializer, just as VI7_70 does.
            Func<IHelperHolder, IArticleDelaiSecuriteInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleDelaiSecuriteInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleCodeEDIInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleCodeEDIInitializer GetNewArticleCodeEDIInitializer(IHelperHolder helperHolder)
        {
            // One I7_70 ArticleCodeEDIInitializer across all fifteen labels.
            Func<IHelperHolder, IArticleCodeEDIInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleCodeEDIInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleGarantieInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleGarantieInitializer GetNewArticleGarantieInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleGarantieInitializer serves every label; a value outside the list
            // yields null.
            Func<IHelperHolder, IArticleGarantieInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleGarantieInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleLanguesInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleLanguesInitializer GetNewArticleLanguesInitializer(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 ArticleLanguesInitializer.
            Func<IHelperHolder, IArticleLanguesInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleLanguesInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleNbColisInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleNbColisInitializer GetNewArticleNbColisInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleNbColisInitializer for all listed versions.
            Func<IHelperHolder, IArticleNbColisInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleNbColisInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticlePaysInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticlePaysInitializer GetNewArticlePaysInitializer(IHelperHolder helperHolder)
        {
            // Same fifteen-label list, mapped to the I7_70 ArticlePaysInitializer.
            Func<IHelperHolder, IArticlePaysInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticlePaysInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticlePhotoInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticlePhotoInitializer GetNewArticlePhotoInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticlePhotoInitializer for any case label and null for anything else.
            Func<IHelperHolder, IArticlePhotoInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticlePhotoInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticlePrevisionInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticlePrevisionInitializer GetNewArticlePrevisionInitializer(IHelperHolder helperHolder)
        {
            // Maps every case label to the I7_70 ArticlePrevisionInitializer.
            Func<IHelperHolder, IArticlePrevisionInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticlePrevisionInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticlePrixInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticlePrixInitializer GetNewArticlePrixInitializer(IHelperHolder helperHolder)
        {
            // Example: a holder reporting V100C_V5 gets the I7_70 ArticlePrixInitializer, since
            // this switch names no other class.
            Func<IHelperHolder, IArticlePrixInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticlePrixInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleQuantitesInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleQuantitesInitializer GetNewArticleQuantitesInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleQuantitesInitializer for every case label.
            Func<IHelperHolder, IArticleQuantitesInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleQuantitesInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleSubstitutInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleSubstitutInitializer GetNewArticleSubstitutInitializer(IHelperHolder helperHolder)
        {
            // One I7_70 ArticleSubstitutInitializer for all labels.
            Func<IHelperHolder, IArticleSubstitutInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleSubstitutInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleUniteVenteInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleUniteVenteInitializer GetNewArticleUniteVenteInitializer(IHelperHolder helperHolder)
        {
            // The I7_70 ArticleUniteVenteInitializer for any of the fifteen labels.
            Func<IHelperHolder, IArticleUniteVenteInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleUniteVenteInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleDelaiPeremptionInitializer adapté à la bonne version de sage.
        /// </summary>
        public IArticleDelaiPeremptionInitializer GetNewArticleDelaiPeremptionInitializer(
            IHelperHolder helperHolder)
        {
            // Last of the initializer run: the I7_70 ArticleDelaiPeremptionInitializer for every
            // label, and null otherwise.
            Func<IHelperHolder, IArticleDelaiPeremptionInitializer> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArticleDelaiPeremptionInitializer(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ITrackingHelper adapté à la bonne version de sage.
        /// </summary>
        public ITrackingHelper GetNewTrackingHelper(IHelperHolder helperHolder)
        {
            // The split falls at V100C_V5. The six labels up to V100C_V4 use the I7_70
            // TrackingHelper, and the nine from V100C_V5 on use the _100C_V5 class.
            // GetNewArticleTrackingHelper below uses the same boundary.
            Func<IHelperHolder, ITrackingHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                            // Example: V100C_V3 is in this first group and gets the I7_70
                            // TrackingHelper.
                            return new SageFramework2.BL.I7_70.TrackingHelper(h);

                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // Example: V100C_V8 falls here and gets the _100C_V5 TrackingHelper.
                            return new SageFramework2.BL._100C_V5.TrackingHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ITarifClientHelper adapté à la bonne version de sage.
        /// </summary>
        public ITarifClientHelper GetNewTarifClientHelper(IHelperHolder helperHolder)
        {
            // The I7_70 TarifClientHelper for all fifteen labels, and null for an unlisted value.
            Func<IHelperHolder, ITarifClientHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.TarifClientHelper(h);

                        default:

                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArticleTrackingHelper adapté à la bonne version de sage.
        /// </summary>
        public IArticleTrackingHelper GetNewArticleTrackingHelper(IHelperHolder helperHolder)
        {
            // Same V100C_V5 boundary as the tracking helper above, over ArticleTrackingHelper
            // classes: I7_70 up to V100C_V4, _100C_V5 from there on.
            Func<IHelperHolder, IArticleTrackingHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                            // Example: V100C_V4, the last label before the boundary, still gets
                            // the I7_70 ArticleTrackingHelper.
                            return new SageFramework2.BL.I7_70.ArticleTrackingHelper(h);

                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL._100C_V5.ArticleTrackingHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le PeriodeJournalHelper adapté à la bonne version de sage.
        /// </summary>
        public IPeriodeJournalHelper GetNewPeriodeJournalHelper(IHelperHolder helperHolder)
        {
            // The I7_70 PeriodeJournalHelper for every case label, and null for any other value.
            Func<IHelperHolder, IPeriodeJournalHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.PeriodeJournalHelper(h);
                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IRefreshSageDisplayHelper adapté à la bonne version de sage.
        /// </summary>
        public IRefreshSageDisplayHelper GetNewRefreshSageDisplayHelper(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 RefreshSageDisplayHelper.
            Func<IHelperHolder, IRefreshSageDisplayHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.RefreshSageDisplayHelper(h);
                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le PeriodeJournalLockHelper adapté à la bonne version de sage.
        /// </summary>
        public IPeriodeJournalLockHelper GetNewPeriodeJournalLockHelper(IHelperHolder helperHolder)
        {
            // The I7_70 PeriodeJournalLockHelper, a separate type from the PeriodeJournalHelper
            // above, for all fifteen labels.
            Func<IHelperHolder, IPeriodeJournalLockHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.PeriodeJournalLockHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le NumeroPieceComptableHelper adapté à la bonne version de sage.
        /// </summary>
        public INumeroPieceComptableHelper GetNewNumeroPieceComptableHelper(IHelperHolder helperHolder)
        {
            // One I7_70 NumeroPieceComptableHelper across every case label.
            Func<IHelperHolder, INumeroPieceComptableHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.NumeroPieceComptableHelper(h);
                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ILastPieceReader adapté à la bonne version de sage.
        /// </summary>
        public ILastPieceReader GetNewLastPieceReader(IHelperHolder helperHolder)
        {
            // The I7_70 LastPieceReader for every label and null otherwise.
            Func<IHelperHolder, ILastPieceReader> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.LastPieceReader(h);
                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le INumeroClotureReader adapté à la bonne version de sage.
        /// </summary>
        public INumeroClotureReader GetNewNumeroClotureReader(IHelperHolder helperHolder)
        {
            // Every case label leads to the I7_70 NumeroClotureReader.
            Func<IHelperHolder, INumeroClotureReader> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.NumeroClotureReader(h);
                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IEcNoByCbMarqReader adapté à la bonne version de sage.
        /// </summary>
        public IEcNoByCbMarqReader GetNewEcNoByCbMarqReader(IHelperHolder helperHolder)
        {
            // The I7_70 EcNoByCbMarqReader for all labels.
            Func<IHelperHolder, IEcNoByCbMarqReader> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.EcNoByCbMarqReader(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le EcritureLightDataReader adapté à la bonne version de sage.
        /// </summary>
        public IEcritureLightDataReader GetNewEcritureLightDataReader(IHelperHolder helperHolder)
        {
            // One I7_70 EcritureLightDataReader for every listed version.
            Func<IHelperHolder, IEcritureLightDataReader> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.EcritureLightDataReader(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ILettrageEcritureHelper adapté à la bonne version de sage.
        /// </summary>
        public ILettrageEcritureHelper GetNewLettrageEcritureHelper(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 LettrageEcritureHelper.
            Func<IHelperHolder, ILettrageEcritureHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.LettrageEcritureHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le INextEcheanceReglementHelper adapté à la bonne version de sage.
        /// </summary>
        public INextEcheanceReglementHelper GetNewNextEcheanceReglementHelper(IHelperHolder helperHolder)
        {
            // The I7_70 NextEcheanceReglementHelper for all fifteen labels.
            Func<IHelperHolder, INextEcheanceReglementHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.NextEcheanceReglementHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IReglementTiersHelper adapté à la bonne version de sage.
        /// </summary>
        public IReglementTiersHelper GetNewReglementTiersHelper(IHelperHolder helperHolder)
        {
            // The I7_70 ReglementTiersHelper for every label. It is a distinct type from the
            // ModeleReglementTiersHelper built earlier.
            Func<IHelperHolder, IReglementTiersHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ReglementTiersHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IEcritureCollectionPostInsertReader adapté à la bonne version de sage.
        /// </summary>
        public IEcritureCollectionPostInsertReader GetNewEcritureCollectionPostInsertReader(
            IHelperHolder helperHolder)
        {
            // One I7_70 EcritureCollectionPostInsertReader across all labels.
            Func<IHelperHolder, IEcritureCollectionPostInsertReader> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.EcritureCollectionPostInsertReader(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IRegistreRevisionDateDebutChecker adapté à la bonne version de sage.
        /// </summary>
        public IRegistreRevisionDateDebutChecker GetNewRegistreRevisionDateDebutChecker(IHelperHolder helperHolder)
        {
            // The I7_70 RegistreRevisionDateDebutChecker for every label. The date-end checker
            // below uses the identical list.
            Func<IHelperHolder, IRegistreRevisionDateDebutChecker> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.RegistreRevisionDateDebutChecker(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IRegistreRevisionDateFinChecker adapté à la bonne version de sage.
        /// </summary>
        public IRegistreRevisionDateFinChecker GetNewRegistreRevisionDateFinChecker(IHelperHolder helperHolder)
        {
            // The I7_70 RegistreRevisionDateFinChecker for all fifteen labels, and null otherwise.
            Func<IHelperHolder, IRegistreRevisionDateFinChecker> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.RegistreRevisionDateFinChecker(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le GetDlNoByDlLigneAndDoPieceHelper adapté à la bonne version de sage.
        /// </summary>
        public IGetDlNoByDlLigneAndDoPieceHelper GetNewGetDlNoByDlLigneAndDoPieceHelper(IHelperHolder helperHolder)
        {
            // Every case label leads to the I7_70 GetDlNoByDlLigneAndDoPieceHelper.
            Func<IHelperHolder, IGetDlNoByDlLigneAndDoPieceHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.GetDlNoByDlLigneAndDoPieceHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le GetDLPieceAndOrigineTypeHelper adapté à la bonne version de sage.
        /// </summary>
        public IGetDLPieceAndOrigineTypeHelper GetNewGetDLPieceAndOrigineTypeHelper(IHelperHolder helperHolder)
        {
            // The I7_70 GetDLPieceAndOrigineTypeHelper for any case label.
            Func<IHelperHolder, IGetDLPieceAndOrigineTypeHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.GetDLPieceAndOrigineTypeHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ISqlOMHelper adapté à la bonne version de sage.
        /// </summary>
        public ISqlOMHelper GetNewSqlOMHelper(IHelperHolder helperHolder)
        {
            // One I7_70 SqlOMHelper for every listed version.
            Func<IHelperHolder, ISqlOMHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.SqlOMHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le DeviseDossierHelper adapté à la bonne version de sage.
        /// </summary>
        public IDeviseDossierHelper GetNewDeviseDossierHelper(IHelperHolder helperHolder)
        {
            // The I7_70 DeviseDossierHelper for all fifteen labels.
            Func<IHelperHolder, IDeviseDossierHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.DeviseDossierHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le NatureCompteGeneralHelper adapté à la bonne version de sage.
        /// </summary>
        public INatureCompteGeneralHelper GetNewNatureCompteGeneralHelper(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 NatureCompteGeneralHelper.
            Func<IHelperHolder, INatureCompteGeneralHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.NatureCompteGeneralHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le TypeNatureCompteToTypeTiersConvertor adapté à la bonne version de sage.
        /// </summary>
        public ITypeNatureCompteToTypeTiersConvertor GetNewTypeNatureCompteToTypeTiersConvertor(
            IHelperHolder helperHolder)
        {
            // The I7_70 TypeNatureCompteToTypeTiersConvertor for every label, and null when the
            // holder reports an unlisted value.
            Func<IHelperHolder, ITypeNatureCompteToTypeTiersConvertor> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.TypeNatureCompteToTypeTiersConvertor(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentTypeInterneLibelleHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentTypeInterneLibelleHelper GetNewDocumentTypeInterneLibelleHelper(
            IHelperHolder helperHolder)
        {
            // One I7_70 DocumentTypeInterneLibelleHelper across all labels.
            Func<IHelperHolder, IDocumentTypeInterneLibelleHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.DocumentTypeInterneLibelleHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ICodeIsoDeviseHelper adapté à la bonne version de sage.
        /// </summary>
        public ICodeIsoDeviseHelper GetNewCodeIsoDeviseHelper(IHelperHolder helperHolder)
        {
            // Every case label maps to the I7_70 CodeIsoIdDeviseHelper, whose class name differs
            // from the ICodeIsoDeviseHelper interface it is returned as.
            Func<IHelperHolder, ICodeIsoDeviseHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.CodeIsoIdDeviseHelper(helperHolder);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IEcritureLettrageElementsHelper adapté à la bonne version de sage.
        /// </summary>
        public IEcritureLettrageElementsHelper GetNewEcritureLettrageElementsHelper(IHelperHolder helperHolder)
        {
            // Every case label maps to the I7_70 EcritureLettrageElementsHelper, and an unlisted
            // value gives null.
            Func<IHelperHolder, IEcritureLettrageElementsHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.EcritureLettrageElementsHelper(helperHolder);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IConcreteDocumentInstanciationHelper adapté à la bonne version de sage.
        /// </summary>
        public IConcreteDocumentInstanciationHelper GetNewConcreteDocumentInstanciationHelper(
            IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IConcreteDocumentInstanciationHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("ConcreteDocumentInstanciationHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentConditionReglementHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentConditionReglementHelper GetNewDocumentConditionReglementHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentConditionReglementHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentConditionReglementHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentExpeditionModeHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentExpeditionModeHelper GetNewDocumentExpeditionModeHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentExpeditionModeHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentExpeditionModeHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentFraisPortHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentFraisPortHelper GetNewDocumentFraisPortHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentFraisPortHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentFraisPortHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentHelper GetNewDocumentHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentLigneHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentLigneHelper GetNewDocumentLigneHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentLigneHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentLigneHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentModeleReglementHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentModeleReglementHelper GetNewDocumentModeleReglementHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentModeleReglementHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentModeleReglementHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IDocumentTypeLibelleHelper adapté à la bonne version de sage.
        /// </summary>
        public IDocumentTypeLibelleHelper GetNewDocumentTypeLibelleHelper(IHelperHolder helperHolder)
        {
            Func<IHelperHolder, IDocumentTypeLibelleHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            throw new NotImplementedException("DocumentTypeLibelleHelper à implémenter");

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IPreferencesHelper adapté à la bonne version de sage.
        /// </summary>
        public IPreferencesHelper GetNewPreferencesHelper(IHelperHolder helperHolder)
        {
            // The I7_70 PreferencesHelper for every case label, and null for an unlisted value.
            Func<IHelperHolder, IPreferencesHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.PreferencesHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ILotSerieStockEmplacementHelper adapté à la bonne version de sage.
        /// </summary>
        public ILotSerieStockEmplacementHelper GetNewLotSerieStockEmplacementHelper(IHelperHolder helperHolder)
        {
            // One I7_70 LotSerieStockEmplacementHelper for all fifteen labels.
            Func<IHelperHolder, ILotSerieStockEmplacementHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.LotSerieStockEmplacementHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ILigneDocumentCacheHelper adapté à la bonne version de sage.
        /// </summary>
        public ILigneDocumentCacheHelper GetNewLigneDocumentCacheHelper(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 LigneDocumentCacheHelper.
            Func<IHelperHolder, ILigneDocumentCacheHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.LigneDocumentCacheHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IArrondiHelper adapté à la bonne version de sage.
        /// </summary>
        public IArrondiHelper GetNewArrondiHelper(IHelperHolder helperHolder)
        {
            // The I7_70 ArrondiHelper for every listed version.
            Func<IHelperHolder, IArrondiHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ArrondiHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        #region Checkers

        /// <summary>
        /// Retourn le IDataLotSerieChecker adapté à la bonne version de sage.
        /// </summary>
        public IDataLotSerieChecker GetNewDataLotSerieChecker(IHelperHolder helperHolder)
        {
            // First checker in this region: the I7_70 DataLotSerieChecker for every label, and
            // null otherwise.
            Func<IHelperHolder, IDataLotSerieChecker> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.DataLotSerieChecker(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ILigneArticleConditionnementChecker adapté à la bonne version de sage.
        /// </summary>
        public ILigneArticleConditionnementChecker GetNewLigneArticleConditionnementChecker(IHelperHolder helperHolder)
        {
            // The I7_70 LigneArticleConditionnementChecker for all fifteen labels.
            Func<IHelperHolder, ILigneArticleConditionnementChecker> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.LigneArticleConditionnementChecker(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ILigneDocumentNomenclatureHelper adapté à la bonne version de sage.
        /// </summary>
        public ILigneDocumentNomenclatureHelper GetNewLigneArticleNomenclatureHelper(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 LigneDocumentNomenclatureHelper, returned under
            // the interface this method declares.
            Func<IHelperHolder, ILigneDocumentNomenclatureHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.LigneDocumentNomenclatureHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IApplyAccountingCurrencyIfMatchHelper adapté à la bonne version de sage.
        /// </summary>
        public IApplyAccountingCurrencyIfMatchHelper GetNewApplyAccountingCurrencyIfMatchHelper(
            IHelperHolder helperHolder)
        {
            // One I7_70 ApplyAccountingCurrencyIfMatchHelper across all labels.
            Func<IHelperHolder, IApplyAccountingCurrencyIfMatchHelper> instanciation
                = h =>
                    {
                        switch (h.VersionSage)
                        {
                            case DataModel.VersionSage.VI7_70:
                            case DataModel.VersionSage.VI8_01:
                            case DataModel.VersionSage.V100C:
                            case DataModel.VersionSage.V100C_V2:
                            case DataModel.VersionSage.V100C_V3:
                            case DataModel.VersionSage.V100C_V4:
                            case DataModel.VersionSage.V100C_V5:
                            case DataModel.VersionSage.V100C_V6:
                            case DataModel.VersionSage.V100C_V7:
                            case DataModel.VersionSage.V100C_V8:
                            case DataModel.VersionSage.V100C_V9:
                            case DataModel.VersionSage.V100C_V10:
                            case DataModel.VersionSage.V100C_V11:
                            case DataModel.VersionSage.V100C_V12:
                            case DataModel.VersionSage.V100C_V12_10:
                                return new SageFramework2.BL.I7_70.ApplyAccountingCurrencyIfMatchHelper(h);

                            default:
                                return null;
                        };
                    };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ICompteGeneralTextLimitHelper adapté à la bonne version de sage.
        /// </summary>
        public ICompteGeneralTextLimitHelper GetNewCompteGeneralTextLimitHelper(IHelperHolder helperHolder)
        {
            // This lambda has three outcomes. The six oldest labels throw the base-class exception
            // from inside the lambda, the nine from V100C_V5 on get the _100C_V5 class, and
            // unlisted values get null. Because the throw is inside the lambda, it happens only if
            // and when Create runs the lambda, not in this method's own code.
            Func<IHelperHolder, ICompteGeneralTextLimitHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                            // Example: a holder reporting V100C_V2 reaches this throw. A holder
                            // reporting a value that matches no label does not; it gets null from
                            // the default instead.
                            throw base.GetOldVersionNotImplementedException;

                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            // Example: V100C_V7 gets the _100C_V5 CompteGeneralTextLimitHelper.
                            // The other text-limit helpers that follow use a single I7_70 class
                            // for every label.
                            return new SageFramework2.BL._100C_V5.CompteGeneralTextLimitHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ICollaborateurTextLimitHelper adapté à la bonne version de sage.
        /// </summary>
        public ICollaborateurTextLimitHelper GetNewCollaborateurTextLimitHelper(IHelperHolder helperHolder)
        {
            // The I7_70 CollaborateurTextLimitHelper for all fifteen labels. Unlike the
            // general-account text-limit lambda above, no version here throws the old-version
            // exception.
            Func<IHelperHolder, ICollaborateurTextLimitHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.CollaborateurTextLimitHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IBanqueTextLimitHelper adapté à la bonne version de sage.
        /// </summary>
        public IBanqueTextLimitHelper GetNewBanqueTextLimitHelper(IHelperHolder helperHolder)
        {
            // Every case label builds the I7_70 BanqueTextLimitHelper.
            Func<IHelperHolder, IBanqueTextLimitHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.BanqueTextLimitHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le ICompteAnalytiqueTextLimitHelper adapté à la bonne version de sage.
        /// </summary>
        public ICompteAnalytiqueTextLimitHelper GetNewCompteAnalytiqueTextLimitHelper(IHelperHolder helperHolder)
        {
            // One I7_70 CompteAnalytiqueTextLimitHelper for every case label.
            Func<IHelperHolder, ICompteAnalytiqueTextLimitHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.CompteAnalytiqueTextLimitHelper(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IAdresseLivraisonLimitHelper adapté à la bonne version de sage.
        /// </summary>
        public IAdresseLivraisonLimitHelper GetNewAdresseLivraisonLimitHelper(IHelperHolder helperHolder)
        {
            // A separate type from the AdresseLivraisonHelper built earlier, and unlike that one
            // it has no split at V100C_V8.
            Func<IHelperHolder, IAdresseLivraisonLimitHelper> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        // Every version, including the whole _100C series, shares the I7_70 class.
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.AdresseLivraisonLimitHelper(h);

                        // Only unknown versions get null here.
                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        /// <summary>
        /// Retourn le IMontantEcritureAnalytiqueChecker adapté à la bonne version de sage.
        /// </summary>
        public IMontantEcritureAnalytiqueChecker GetNewMontantEcritureAnalytiqueChecker(IHelperHolder helperHolder)
        {
            // Last lambda of the file: the I7_70 MontantEcritureAnalytiqueChecker for every case
            // label, and null for anything else.
            Func<IHelperHolder, IMontantEcritureAnalytiqueChecker> instanciation
                = h =>
                {
                    switch (h.VersionSage)
                    {
                        case DataModel.VersionSage.VI7_70:
                        case DataModel.VersionSage.VI8_01:
                        case DataModel.VersionSage.V100C:
                        case DataModel.VersionSage.V100C_V2:
                        case DataModel.VersionSage.V100C_V3:
                        case DataModel.VersionSage.V100C_V4:
                        case DataModel.VersionSage.V100C_V5:
                        case DataModel.VersionSage.V100C_V6:
                        case DataModel.VersionSage.V100C_V7:
                        case DataModel.VersionSage.V100C_V8:
                        case DataModel.VersionSage.V100C_V9:
                        case DataModel.VersionSage.V100C_V10:
                        case DataModel.VersionSage.V100C_V11:
                        case DataModel.VersionSage.V100C_V12:
                        case DataModel.VersionSage.V100C_V12_10:
                            return new SageFramework2.BL.I7_70.MontantEcritureAnalytiqueChecker(h);

                        default:
                            return null;
                    };
                };

            return Create(helperHolder, instanciation);
        }

        #endregion Checkers

        #endregion Helpers déjà passés par HelperHolder
        #endregion
    }
}
