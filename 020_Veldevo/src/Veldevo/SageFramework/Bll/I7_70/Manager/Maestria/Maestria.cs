/*
 * Groups the accounting-side managers behind one IMaestria object. The constructor asks the given
 * FactoryBll for each of the fourteen managers once and stores them in properties that only this
 * class can set, so every caller reaches the same manager instances through this object.
 * CompteGeneralManager and BanqueManager are requested with the argument false, and the others
 * with no argument. Dispose clears all fourteen references, after which each property returns null
 * until a new instance is built.
 */
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Common;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class Maestria : IMaestria, IDisposable
    {
        public Maestria(FactoryBll factory)
        {
            ModeReglementManager = factory.GetModeReglementManager();
            PlanAnalytiqueManager = factory.GetPlanAnalytiqueManager();
            CompteAnalytiqueManager = factory.GetCompteAnalytiqueManager();
            CompteGeneralManager = factory.GetCompteGeneralManager(false);
            EcritureManager = factory.GetEcritureManager();
            JournalManager = factory.GetJournalManager();
            TaxeManager = factory.GetTaxeManager();
            BanqueTiersManager = factory.GetBanqueTiersManager();
            BanqueManager = factory.GetBanqueManager(false);
            CompteBancaireManager = factory.GetCompteBancaireManager();
            StructureCompteManager = factory.GetStructureCompteManager();
            ContactBanqueManager = factory.GetContactBanqueManager();
            RegistreRevisionManager = factory.GetRegistreRevisionManager();
            // The factory method's name, GetMentionExonerationManager, differs from the property
            // it fills.
            MentionExonerationTaxeManager = factory.GetMentionExonerationManager();
        }

        public IModeReglementManager ModeReglementManager
        {
            get;
            private set;
        }

        public IPlanAnalytiqueManager PlanAnalytiqueManager
        {
            get;
            private set;
        }

        public ICompteAnalytiqueManager CompteAnalytiqueManager
        {
            get;
            private set;
        }

        public ICompteGeneralManager CompteGeneralManager
        {
            get;
            private set;
        }

        public IEcritureManager EcritureManager
        {
            get;
            private set;
        }

        public IJournalManager JournalManager
        {
            get;
            private set;
        }

        public ITaxeManager TaxeManager
        {
            get;
            private set;
        }

        public IBanqueTiersManager BanqueTiersManager
        {
            get;
            private set;
        }
        public IBanqueManager BanqueManager
        {
            get;
            private set;
        }
        public ICompteBancaireManager CompteBancaireManager
        {
            get;
            private set;
        }

        public IStructureCompteManager StructureCompteManager
        {
            get;
            private set;
        }

        public IContactBanqueManager ContactBanqueManager
        {
            get;
            private set;
        }

        public IRegistreRevisionManager RegistreRevisionManager
        {
            get;
            private set;
        }
        public IMentionExonerationTaxeManager MentionExonerationTaxeManager
        {
            get;
            private set;
        }

        /// <summary>
        /// Dispose only assigns null to each property, so calling it again simply repeats those
        /// assignments.
        /// </summary>
        public void Dispose()
        {
            ModeReglementManager = null;
            PlanAnalytiqueManager = null;
            CompteAnalytiqueManager = null;
            CompteGeneralManager = null;
            EcritureManager = null;
            JournalManager = null;
            TaxeManager = null;
            BanqueTiersManager = null;
            BanqueManager = null;
            CompteBancaireManager = null;
            StructureCompteManager = null;
            ContactBanqueManager = null;
            RegistreRevisionManager = null;
            MentionExonerationTaxeManager = null;
        }
    }
}
