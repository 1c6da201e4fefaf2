/*
 * Groups the accounting-side managers behind one disposable entry point: payment modes, analytic
 * plans and accounts, general accounts, entries, journals, taxes, banks and bank accounts, account
 * structures, bank contacts, the revision register and tax exemption mentions. Each is exposed as
 * a read-only property.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common
{
    public interface IMaestria : IDisposable
    {
        IModeReglementManager ModeReglementManager { get; }
        IPlanAnalytiqueManager PlanAnalytiqueManager { get; }
        ICompteAnalytiqueManager CompteAnalytiqueManager { get; }
        ICompteGeneralManager CompteGeneralManager { get; }
        IEcritureManager EcritureManager { get; }
        IJournalManager JournalManager { get; }
        ITaxeManager TaxeManager { get; }
        IBanqueTiersManager BanqueTiersManager { get; }
        IBanqueManager BanqueManager { get; }
        ICompteBancaireManager CompteBancaireManager { get; }
        IStructureCompteManager StructureCompteManager { get; }
        IContactBanqueManager ContactBanqueManager { get; }
        IRegistreRevisionManager RegistreRevisionManager { get; }
        IMentionExonerationTaxeManager MentionExonerationTaxeManager { get; }
    }
}
