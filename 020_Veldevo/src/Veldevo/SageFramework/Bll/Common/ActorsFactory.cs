/*
 * Picks, for each kind of Sage write operation, the actor object that will carry it out, and
 * returns it behind a shared interface. Most factory methods follow the same decision path. When
 * Context.UseOM is set, they build a fresh OMConnectionParameters from the current context and
 * return the TorveVia implementation whenever the schema is not dbo. Otherwise they switch on
 * Config.VersionSage to choose between the LibraryOM100CV8 and TorveVia implementations. When
 * UseOM is off, a method either returns a non-OM actor or throws. The factory keeps no state of
 * its own between calls, so each call reads Context and Config afresh and yields a new actor.
 */
using LibraryOM100CV8;
using LibraryOM100CV9;
using TorveVia;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace Veldevo.SageFramework.Bll.Common
{
    /// <summary>
    /// The only use the factory makes of the helperHolder argument, in every method, is to pass it
    /// into the constructor of the actor it returns.
    /// </summary>
    internal class ActorsFactory : AbstractFactory, global::SageFramework.Common.Interfaces.IActorsFactory
    {
        /// <summary>
        /// The manager goes straight to the base constructor; this class declares no fields of its
        /// own.
        /// </summary>
        public ActorsFactory(ISageManager sageManager)
            : base(sageManager)
        {
        }

        /// <summary>
        /// Chooses the EcritureComptable insertor. It has a non-OM fallback, so with UseOM off it
        /// never throws and never calls GetOMConnectionParameters.
        /// </summary>
        public IEcritureComptableInsertor GetNewEcritureComptableInsertor(IHelperHolder helperHolder)
        {
            // UseOM is read on every call, so changing it in Context between two calls changes
            // which family of actor the next call returns.
            if (this.Context.UseOM)
            {
                // Built before the version switch because the IsSPC flag it carries has to be
                // known first. The same object is then handed to whichever OM actor is chosen.
                var pOMConnectionParameters = GetOMConnectionParameters();
                // The schema test runs ahead of the switch and overrides it. With schema "client1"
                // and VersionSage set to V100C_V7, which has no case below, the TorveVia actor is
                // still returned instead of reaching the default exception.
                if (pOMConnectionParameters.IsSPC)
                {
                    return new TorveVia.EcritureComptableInsertorOM(helperHolder, pOMConnectionParameters);
                }

                // V100C_V8 uses LibraryOM100CV8; later versions use TorveVia, the same library on the
                // generic interop. Adding a new version means adding a case to every switch in
                // this class, or that version falls to the default and throws.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.EcritureComptableInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.EcritureComptableInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.EcritureComptableInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.EcritureComptableInsertorOM(helperHolder, pOMConnectionParameters);
                    // V100C_V12 has an empty body and falls through to share the V100C_V12_10
                    // return; C# permits this stacking of labels only because the first one
                    // contains no statements.
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.EcritureComptableInsertorOM(helperHolder, pOMConnectionParameters);
                    // Reached for any VersionSage value without a case, V100C_V7 included, but
                    // only when the schema is null, blank or dbo. This message names no version,
                    // unlike the ones built with Config.VersionSage further down.
                    default:
                        throw new Exception("L'insertion d'écritures comptables via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            // With UseOM off, the insertor is created from helperHolder alone: no connection
            // parameters are built and the version is not consulted.
            return new EcritureComptableInsertor(helperHolder);
        }

        /// <summary>
        /// Same decision path as GetNewEcritureComptableInsertor, for EcritureAnalytique. A schema
        /// other than dbo goes to TorveVia, V100C_V8 goes to LibraryOM100CV8, V9 through V12_10 go
        /// to TorveVia, and UseOM off gives the non-OM EcritureAnalytiqueInsertor.
        /// </summary>
        public IEcritureAnalytiqueInsertor GetNewEcritureAnalytiqueInsertor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if(pOMConnectionParameters.IsSPC)
                    return new TorveVia.EcritureAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);

                // Reached only with schema dbo or an empty schema; the version list here matches
                // the EcritureComptable switch case for case.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.EcritureAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.EcritureAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.EcritureAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.EcritureAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.EcritureAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion d'écritures analytiques via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            return new EcritureAnalytiqueInsertor(helperHolder);
        }

        /// <summary>
        /// Same shape for the RegistreRevision insertor, including the non-OM fallback at the end.
        /// </summary>
        public IRegistreRevisionInsertor GetNewRegistreRevisionInsertor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.RegistreRevisionInsertorOM(helperHolder, pOMConnectionParameters);

                // V100C_V8 is the only version routed to LibraryOM100CV8; every other listed
                // version shares the TorveVia type.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.RegistreRevisionInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.RegistreRevisionInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.RegistreRevisionInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.RegistreRevisionInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.RegistreRevisionInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion d'écritures analytiques via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            return new RegistreRevisionInsertor(helperHolder);
        }

        /// <summary>
        /// The deletor follows the insertor's routing exactly. For any given schema, version and
        /// UseOM setting, the RegistreRevision insertor and deletor come from the same library.
        /// </summary>
        public IRegistreRevisionDeletor GetNewRegistreRevisionDeletor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.RegistreRevisionDeletorOM(helperHolder, pOMConnectionParameters);

                // Only schema dbo or an empty schema reaches this switch; the non-dbo case was
                // settled by the IsSPC test above.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.RegistreRevisionDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.RegistreRevisionDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.RegistreRevisionDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.RegistreRevisionDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.RegistreRevisionDeletorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion d'écritures comptables via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            return new RegistreRevisionDeletor(helperHolder);
        }

        /// <summary>
        /// Document transformation is offered only through OM. There is no V100C_V8 case, so V8
        /// with schema dbo reaches the default and throws, while V8 with any other schema still
        /// gets the TorveVia transformator through the IsSPC branch.
        /// </summary>
        public IDocumentTransformator GetNewDocumentTransformator(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if(pOMConnectionParameters.IsSPC)
                    return new TorveVia.DocumentTransformatorOM(helperHolder, pOMConnectionParameters);

                // Every listed case returns the same TorveVia type; the switch only limits which
                // versions are accepted.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V9:
                        return new TorveVia.DocumentTransformatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.DocumentTransformatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.DocumentTransformatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.DocumentTransformatorOM(helperHolder, pOMConnectionParameters);
                    default:
                        // Unlike the earlier defaults, this message appends VersionSageString, so
                        // the configured version appears in the error text.
                        throw new Exception("La transformation de document n'est pas supportée dans cette version de Sage " + VersionSageString + "!");
                }
            }
            // Reached whenever UseOM is off, whatever the schema or version, because the OM branch
            // above always returns or throws.
            throw new Exception("La transformation de document n'est supportée qu'en appel Objets Métiers !");
        }

        public IDocumentDeletor GetNewDocumentDeletor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                if (GetOMConnectionParameters().IsSPC)
                    throw new NotImplementedException("DocumentDeletor OM SPC à implémenter");
                
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("DocumentDeletors OM à implémenter");
                    default:
                        throw new Exception("La suppression de document via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            throw new NotImplementedException("DocumentDeletor Sql à implémenter");
        }

        /// <summary>
        /// OM routing for document insertion: a schema other than dbo goes to TorveVia, V100C_V8
        /// goes to LibraryOM100CV8, and V9 to V12_10 go to TorveVia.
        /// </summary>
        public IDocumentInsertor GetNewDocumentInsertor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if(pOMConnectionParameters.IsSPC)
                    return new TorveVia.DocumentInsertorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.DocumentInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.DocumentInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.DocumentInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.DocumentInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.DocumentInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion de document via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            throw new NotImplementedException("DocumentInsertor Sql à implémenter");
        }

        /// <summary>
        /// The OM line actors are named LigneInsertor in both libraries, without the OM suffix used
        /// elsewhere, and are returned through IDocumentLineInsertor.
        /// </summary>
        public IDocumentLineInsertor GetNewDocumentLineInsertor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                {
                    return new TorveVia.LigneInsertor(helperHolder, pOMConnectionParameters);
                }

                // Same version window as GetNewDocumentInsertor, so a document and its lines come
                // from the same library for one configuration.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.LigneInsertor(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.LigneInsertor(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.LigneInsertor(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.LigneInsertor(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.LigneInsertor(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion de ligne de document via objets métiers n'est pas supportée pour cette version de Sage !");
                }   
            }

            throw new NotImplementedException("DocumentLineInsertor Sql à implémenter");
        }

        public IDocumentLineDeletor GetNewDocumentLineDeletor(IHelperHolder helperHolder)
        {
            if (this.Context.UseOM)
            {
                if (GetOMConnectionParameters().IsSPC)
                    throw new NotImplementedException("DocumentLineDeletor OM SPC à implémenter");
                
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        throw new NotImplementedException("DocumentLineDeletors OM à implémenter");
                    default:
                        throw new Exception("La suppresion de ligne de document via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }

            throw new NotImplementedException("DocumentLineDeletor Sql à implémenter");
        }


        /// <summary>
        /// Assembles the settings every OM actor receives. Each call creates a new object and calls
        /// Context.GetConnection() again, so two actors never share one parameters instance, and
        /// each sees Context as it was when its factory method ran.
        /// </summary>
        private OMConnectionParameters GetOMConnectionParameters()
        {
            // Only DataSource and Database are read from this connection. The user name and
            // password come from the Maestria settings on Context, not from the connection.
            var omCompanyParameters = Context.GetConnection();
            var schema = Context.SchemaName;

            var pOMConnectionParameters = new OMConnectionParameters();
            pOMConnectionParameters.SchemaName = Context.SchemaName;
            pOMConnectionParameters.CompanyServer = omCompanyParameters.DataSource;
            pOMConnectionParameters.CompanyDatabaseName = omCompanyParameters.Database;
            pOMConnectionParameters.UserName = Context.MaestriaDefaultUserName;
            pOMConnectionParameters.Password = Context.MaestriaPassword;
            // The flag comes from Context.SchemaName, the same source as the SchemaName property
            // set above; the factory methods test this flag before their version switch.
            pOMConnectionParameters.IsSPC = IsSPC(schema);
            pOMConnectionParameters.CompanyName = Context.CompanyName;
            return pOMConnectionParameters;
        }

        /// <summary>
        /// Treats any schema other than dbo as SPC, and treats a missing or blank schema as not
        /// SPC.
        /// </summary>
        private bool IsSPC(string schema)
        {
            // Worked cases: null, "" and "   " give false; "dbo" gives false; "client1" gives
            // true; "DBO" gives true, because string != in C# is an ordinal, case-sensitive
            // comparison.
            return !String.IsNullOrWhiteSpace(schema) && schema != "dbo";
        }

        /// <summary>
        /// OM routing matches the insertors above; with UseOM off, the framework's own
        /// ModeReglementUpdator is returned.
        /// </summary>
        public IModeReglementUpdator GetNewModeReglementUpdator(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                {
                    return new TorveVia.ModeReglementUpdator(helperHolder, pOMConnectionParameters);
                }

                // The V8 actor here is LibraryOM100CV8.ModeReglementUpdator, named without the OM
                // suffix, like its TorveVia counterpart.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.ModeReglementUpdator(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.ModeReglementUpdator(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.ModeReglementUpdator(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.ModeReglementUpdator(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.ModeReglementUpdator(helperHolder, pOMConnectionParameters);
                    default:
                        // Interpolating Config.VersionSage writes the enum member's name, for
                        // example V100C_V7, into the message.
                        throw new Exception($"La mise à jour des modes de règlement via objets métiers n'est pas supportée pour la version '{Config.VersionSage}' de Sage !");
                }
            }
            // Fully qualified because LibraryOM100CV8 and TorveVia, both imported at the top, also
            // define a ModeReglementUpdator; a bare name would be ambiguous and would not compile.
            return new SageFramework2.BL.ItemActors.ModeReglementUpdator(helperHolder);
        }

        /// <summary>
        /// EcritureLettrator does not read Context.UseOM. The OM parameters are built on every
        /// call, so Context.GetConnection() runs whatever UseOM holds, and every result is an OM
        /// actor.
        /// </summary>
        public IEcritureLettrator GetNewEcritureLettrator(IHelperHolder helperHolder)
        {
            var pOMConnectionParameters = GetOMConnectionParameters();
            if (pOMConnectionParameters.IsSPC)
            {
                return new TorveVia.EcritureLettratorOM(helperHolder, pOMConnectionParameters);
            }

            // With schema dbo, only V100C_V12 and V100C_V12_10 are accepted; V100C_V8 through
            // V100C_V11 reach the exception.
            switch (Config.VersionSage)
            {
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new TorveVia.EcritureLettratorOM(helperHolder, pOMConnectionParameters);
                default:
                    throw new Exception($"Le lettrage via objets métiers n'est pas supporté pour la version '{Config.VersionSage}' de Sage !");
            }
        }

        /// <summary>
        /// Always returns the non-OM TiersInsertor: neither UseOM, the schema nor the version
        /// changes the result, and no OM parameters are built.
        /// </summary>
        public ITiersInsertor GetNewTiersInsertor(IHelperHolder helperHolder)
        {
            return new TiersInsertor(helperHolder);
        }

        /// <summary>
        /// A new TiersDeletor on every call, independent of Context and Config.
        /// </summary>
        public ITiersDeletor GetNewTiersDeletor(IHelperHolder helperHolder)
        {
            return new TiersDeletor(helperHolder);
        }

        /// <summary>
        /// CompteGeneral insertion requires OM and checks that first, so with UseOM off the
        /// exception is thrown before Context.GetConnection() is ever called.
        /// </summary>
        public ICompteGeneralInsertor GetNewCompteGeneralInsertor(IHelperHolder helperHolder)
        {
            if (!Context.UseOM)
                throw new Exception($"L'insertion de comptes généraux via objets métiers nécessite UseOM = true !");

            var paramsOM = GetOMConnectionParameters();

            if (paramsOM.IsSPC)
            {
                return new TorveVia.CompteGeneralInsertorOM(helperHolder, paramsOM);
            }

            // Only V100C_V10 onward is listed here. V100C_V8 and V100C_V9 with schema dbo fall to
            // the default, although most OM actors in this class accept them.
            switch (Config.VersionSage)
            {
                case VersionSage.V100C_V10:
                    return new TorveVia.CompteGeneralInsertorOM(helperHolder, paramsOM);

                case VersionSage.V100C_V11:
                    return new TorveVia.CompteGeneralInsertorOM(helperHolder, paramsOM);

                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new TorveVia.CompteGeneralInsertorOM(helperHolder, paramsOM);

                default:
                    throw new Exception("L'insertion de comptes généraux via objets métiers n'est pas supportée pour cette version de Sage !");
            }
        }

        /// <summary>
        /// Mirrors GetNewCompteGeneralInsertor: the same UseOM guard comes first, the same version
        /// set V10 through V12_10 applies, and the TorveVia CompteGeneralInfoLibres updator is the
        /// only implementation.
        /// </summary>
        public ICompteGeneralInfoLibresUpdator GetNewCompteGeneralInfoLibresUpdator(IHelperHolder helperHolder)
        {
            if (!Context.UseOM)
                throw new Exception($"La mise à jour des infos libres de comptes généraux via objets métiers nécessite UseOM = true !");

            var paramsOM = GetOMConnectionParameters();

            if (paramsOM.IsSPC)
            {
                return new TorveVia.CompteGeneralInfoLibresUpdatorOM(helperHolder, paramsOM);
            }

            // Every listed case constructs the same TorveVia type with paramsOM; the cases only
            // restrict which versions are allowed.
            switch (Config.VersionSage)
            {
                case VersionSage.V100C_V10:
                    return new TorveVia.CompteGeneralInfoLibresUpdatorOM(helperHolder, paramsOM);

                case VersionSage.V100C_V11:
                    return new TorveVia.CompteGeneralInfoLibresUpdatorOM(helperHolder, paramsOM);

                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new TorveVia.CompteGeneralInfoLibresUpdatorOM(helperHolder, paramsOM);

                default:
                    throw new Exception("La mise à jour des infos libres de comptes généraux via objets métiers n'est pas supportée pour cette version de Sage !");
            }
        }

        /// <summary>
        /// CompteAnalytique insertion supports V100C_V8 through LibraryOM100CV8 and falls back to
        /// the non-OM CompteAnalytiqueInsertor when UseOM is off.
        /// </summary>
        public ICompteAnalytiqueInsertor GetNewCompteAnalytiqueInsertor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.CompteAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.CompteAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.CompteAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.CompteAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.CompteAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.CompteAnalytiqueInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion de comptes analytiques via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            return new CompteAnalytiqueInsertor(helperHolder);
        }

        /// <summary>
        /// The updator follows the insertor's routing case for case, including the non-OM fallback,
        /// so both come from the same library for a given schema, version and UseOM setting.
        /// </summary>
        public ICompteAnalytiqueUpdator GetNewCompteAnalytiqueUpdator(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.CompteAnalytiqueUpdatorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.CompteAnalytiqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.CompteAnalytiqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.CompteAnalytiqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.CompteAnalytiqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.CompteAnalytiqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("La mise à jour de comptes analytiques via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            return new CompteAnalytiqueUpdator(helperHolder);
        }

        /// <summary>
        /// Collaborateur insertion exists only through OM; the switch covers V100C_V8 through
        /// V12_10, and the final throw handles UseOM off.
        /// </summary>
        public ICollaborateurInsertor GetNewCollaborateurInsertor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.CollaborateurInsertorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.CollaborateurInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.CollaborateurInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.CollaborateurInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.CollaborateurInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.CollaborateurInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion de collaborateurs via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            // Reached only when UseOM is false, because every path inside the if returns or
            // throws.
            throw new Exception($"L'insertion de collaborateurs via objets métiers nécessite UseOM = true !");
        }

        /// <summary>
        /// Update and delete share the insertor's routing, so the three Collaborateur actors come
        /// from the same library for any one configuration.
        /// </summary>
        public ICollaborateurUpdator GetNewCollaborateurUpdator(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.CollaborateurUpdatorOM(helperHolder, pOMConnectionParameters);

                // Same version list as the insertor: V8 goes to LibraryOM100CV8, and V9 to V12_10
                // go to TorveVia.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.CollaborateurUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.CollaborateurUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.CollaborateurUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.CollaborateurUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.CollaborateurUpdatorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("La mise à jour de collaborateurs via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            throw new Exception($"La mise à jour de collaborateurs via objets métiers nécessite UseOM = true !");
        }

        /// <summary>
        /// Deletion also requires UseOM; there is no non-OM Collaborateur deletor to fall back on.
        /// </summary>
        public ICollaborateurDeletor GetNewCollaborateurDeletor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.CollaborateurDeletorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.CollaborateurDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.CollaborateurDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.CollaborateurDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.CollaborateurDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.CollaborateurDeletorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("La suppression de collaborateurs via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            throw new Exception($"La suppression de collaborateurs via objets métiers nécessite UseOM = true !");
        }

        /// <summary>
        /// Banque insert, update and delete are built like the Collaborateur trio: OM is required,
        /// TorveVia handles schemas other than dbo, LibraryOM100CV8 handles V100C_V8, and TorveVia
        /// handles V9 to V12_10.
        /// </summary>
        public IBanqueInsertor GetNewBanqueInsertor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.BanqueInsertorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.BanqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.BanqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.BanqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.BanqueInsertorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.BanqueInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion de banque via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            // Thrown when UseOM is false; no connection parameters are built on this path.
            throw new Exception("L'insertion de banque via objets métiers nécessite UseOM = true !");
        }

        /// <summary>
        /// Same routing as the Banque insertor, so an insert and a later update in one
        /// configuration use the same library.
        /// </summary>
        public IBanqueUpdator GetNewBanqueUpdator(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.BanqueUpdatorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.BanqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.BanqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.BanqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.BanqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.BanqueUpdatorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("La mise à jour de banque via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            throw new Exception("La mise à jour de banque via objets métiers nécessite UseOM = true !");
        }

        /// <summary>
        /// Same routing again for deletion; UseOM off ends in the exception at the bottom.
        /// </summary>
        public IBanqueDeletor GetNewBanqueDeletor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.BanqueDeletorOM(helperHolder, pOMConnectionParameters);

                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V8:
                        return new LibraryOM100CV8.BanqueDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V9:
                        return new TorveVia.BanqueDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V10:
                        return new TorveVia.BanqueDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V11:
                        return new TorveVia.BanqueDeletorOM(helperHolder, pOMConnectionParameters);
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.BanqueDeletorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("La suppression de banque via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            throw new Exception("La suppression de banque via objets métiers nécessite UseOM = true !");
        }

        /// <summary>
        /// Through OM with schema dbo, ContactTiers insertion accepts only V100C_V12 and
        /// V100C_V12_10. With UseOM off, it returns the non-OM ContactTiersInsertor for any
        /// version.
        /// </summary>
        public IContactTiersInsertor GetNewContactTiersInsertor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.ContactTiersInsertorOM(helperHolder, pOMConnectionParameters);
                
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.ContactTiersInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion de contacts tiers via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }

            // Non-OM path: the version is not checked, so it serves every Sage version, including
            // those the OM switch rejects.
            return new ContactTiersInsertor(helperHolder);
        }

        /// <summary>
        /// Returns the general IAdresseInsertor interface. The OM branches create an
        /// AdresseLivraison actor, while the non-OM branch creates the plain AdresseInsertor.
        /// </summary>
        public IAdresseInsertor GetNewAdresseLivraisonInsertor(IHelperHolder helperHolder)
        {
            if (Context.UseOM)
            {
                var pOMConnectionParameters = GetOMConnectionParameters();
                if (pOMConnectionParameters.IsSPC)
                    return new TorveVia.AdresseLivraisonInsertorOM(helperHolder, pOMConnectionParameters);

                // Same version window as ContactTiers insertion: only V12 and V12_10 are accepted
                // when the schema is dbo.
                switch (Config.VersionSage)
                {
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        return new TorveVia.AdresseLivraisonInsertorOM(helperHolder, pOMConnectionParameters);
                    default:
                        throw new Exception("L'insertion d'adresse de livraison via objets métiers n'est pas supportée pour cette version de Sage !");
                }
            }
            // Like the ContactTiers fallback, this path ignores the version entirely and builds
            // the actor from helperHolder alone.
            return new AdresseInsertor(helperHolder);
        }
    }
}
