/*
 * Creates a general account from a data-model object: text fields are trimmed to their limits,
 * required fields and uniqueness are checked, the number, title, type and report mode are mapped,
 * defaults are applied, detail-only flags are copied, and the record is written; free fields are
 * then added with a second write. If anything throws after the first write, the new record is
 * removed before the exception is rethrown, so a failed free-field step is followed by removal of
 * the new account.
 */
using Veldevo.SageFramework.Common.ItemActors;
using Objets100cLib;
using System;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class CompteGeneralInsertorOM : BaseActorOM, ICompteGeneralInsertor
    {
        private IBOCompteGFactory3 _compteGFactory;

        public CompteGeneralInsertorOM(
            IHelperHolder helperHolder, 
            OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters)
        {
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            this._compteGFactory = this.AppCompta.FactoryCompteG;
        }

        public void InsertCompteGeneral(Veldevo.SageFramework.DataModel.CompteGeneral compte, Guid? guidCreateur)
        {
            // Applied before the delegate, ahead of the null and required-field checks below.
            HelperHolder.CompteGeneralTextLimitHelper.LimitText(compte);
            this.OpenExecuteClose(() =>
            {
                bool isCreated = false;
                IBOCompteG3 compteGOM = null;
                try
                {
                    if (compte == null)
                    {
                        throw new ArgumentNullException(nameof(compte));
                    }
                    if (string.IsNullOrEmpty(compte.NumeroCompte))
                    {
                        throw new Exception($"Le champ '{nameof(Veldevo.SageFramework.DataModel.CompteGeneral)}.{nameof(Veldevo.SageFramework.DataModel.CompteGeneral.NumeroCompte)}' est obligatoire !");
                    }

                    if (string.IsNullOrEmpty(compte.Intitule))
                    {
                        throw new Exception($"Le champ '{nameof(Veldevo.SageFramework.DataModel.CompteGeneral)}.{nameof(Veldevo.SageFramework.DataModel.CompteGeneral.Intitule)}' est obligatoire !");
                    }

                    // The lookup uses the uppercased number because MapCompteGeneralWsToOm stores
                    // CG_Num uppercased; for example "411abc" is looked up and stored as "411ABC".
                    if (_compteGFactory.ExistNumero(compte.NumeroCompte.ToUpper()))
                    {
                        throw new Exception($"Le compte général '{compte.NumeroCompte}' existe déjà !");
                    }

                    compteGOM = (IBOCompteG3)this._compteGFactory.Create();
                    this.MapCompteGeneralWsToOm(compteGOM, compte);

                    // SetDefault runs after the type is mapped, and the following test reads
                    // CG_Type afterwards, so the detail-only flags are copied only when the
                    // account is still a detail account at that point.
                    compteGOM.SetDefault();
                    if (compteGOM.CG_Type == CompteGType.CompteGTypeDetail)
                    {
                        compteGOM.CG_Analytique = compte.EstAnalytique;
                        compteGOM.CG_Sommeil = compte.EstEnSommeil;
                        compteGOM.CG_LettrageSaisie = compte.LettrageEnSaisie;
                        compteGOM.CG_Tiers = compte.SaisirCompteTiers;
                        compteGOM.CG_Echeance = compte.SaisirDateEcheance;
                        compteGOM.CG_Devise = compte.SaisirEnDevise;
                        compteGOM.CG_Quantite = compte.SaisirEnQuantite;
                    }
                    compteGOM.WriteDefault();
                    // Set only after WriteDefault succeeds, marking that a stored record now
                    // exists and must be removed if a later step fails.
                    isCreated = true;

                    if (compte.InfosLibres != null && compte.InfosLibres.Count > 0)
                    {
                        this.InfosLibresMapper.MapInfoLibresWsToOm(compteGOM.InfoLibre, compte.InfosLibres);
                        compteGOM.Write();
                    }
                }
                catch (Exception)
                {
                    // Failures before WriteDefault rethrow without removal, since nothing was
                    // stored yet.
                    if (isCreated && compteGOM != null)
                    {
                        compteGOM.Remove();
                    }
                    throw;
                }
            });
        }


        private void MapCompteGeneralWsToOm(IBOCompteG3 compteGOM, Veldevo.SageFramework.DataModel.CompteGeneral compte)
        {
            // The number and title were already rejected when null or empty, so the empty-string
            // fallbacks are not reached from InsertCompteGeneral.
            compteGOM.CG_Num = (compte.NumeroCompte ?? string.Empty).ToUpper();
            compteGOM.CG_Intitule = compte.Intitule ?? string.Empty;
            compteGOM.CG_Type = TypeCompteGeneralMapper.ConvertWSTypeToOMType(compte.TypeCompte);
            compteGOM.CG_Report = TypeReportCompteMapper.ConvertWSTypeToOMType(compte.ReportCompte);
        }
    }
}
