/*
 * Validates and completes the amount, currency amount and parity of one accounting entry.
 * CheckAndInitialize first rejects invalid mixes of amount, currency amount and currency id, and
 * zeroes the currency fields for entries without a currency. It then derives the amount from the
 * parity, derives the parity from both amounts, or checks that a supplied parity matches them. The
 * currency's quotation decides whether the parity multiplies or divides. Rounding uses the
 * dossier's amount decimals, the currency's own decimals, and 6 decimals for the parity.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class MontantDataEcritureComptableInitializer
        : AbstractHelperHolderable, IMontantDataEcritureComptableInitializer, IDisposable
    {

        public MontantDataEcritureComptableInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }

        /// <summary>
        /// Vérifie et initialise les valeurs du montant en devise et de la parité
        /// </summary>
        /// <param name="ecriture">L'écriture comptable dont une des deux propriétés (<see cref="Ecriture.MontantDevise"/> ou <see cref="Ecriture.Parite"/>) est non renseignées !</param>
        public void CheckAndInitialize(Ecriture ecriture)
        {
            decimal montantDevise= ecriture.MontantDevise; //pour ne pas utiliser une variable non affectée !
            short idDevise = ecriture.IdDevise;
            // The currency is fetched before any check, so an unknown currency id fails here
            // before the field checks run.
            Devise devise = GetDevise(idDevise);
            Arrondis arrondis = HelperHolder.ArrondiHelper.Arrondis;
            // These three checks cover the invalid mixes: no amount and no currency, a currency
            // without a currency amount, and a currency amount without a currency.
            if (ecriture.Montant == decimal.Zero && idDevise == (short) 0)
            {
                throw new Exception($"Le champ '{nameof(Ecriture)}.{nameof(Ecriture.Montant)}' est obligatoire !");
            }
            else if (ecriture.MontantDevise == decimal.Zero && idDevise != 0)
            {
                //cas où on a une devise mais le montant en devise n'est pas renseigné )
                throw new Exception($"Le champ '{nameof(Ecriture)}.{nameof(Ecriture.MontantDevise)}' est obligatoire si une devise est spécifiée !");
            }
            else if (ecriture.MontantDevise != decimal.Zero && idDevise == (short) 0)
            {
                //cas on il n'y a pas de devise mais qu'on a spécifié un montant
                throw new Exception($"Le champ '{nameof(Ecriture)}.{nameof(Ecriture.MontantDevise)}' doit être égal à zéro si aucune devise n'est spécifiée !");
            }

            // Without a currency the amount is kept as given and both currency fields are zeroed.
            if (idDevise == (short)0)
            {
                ecriture.MontantDevise = decimal.Zero;
                ecriture.Parite = decimal.Zero;
                return;
            }

            // A zero parity is allowed and means the parity is to be computed.
            if (ecriture.Parite < (decimal)0)
            {
                throw new Exception($"Le champ '{nameof(Ecriture)}.{nameof(Ecriture.Parite)} ne peut pas être négatif !");
            }

            // The amount is computed from the currency amount: divided by the parity with an
            // uncertain quotation, multiplied otherwise. Currency amount 110 with parity 1.1 gives
            // 100 when uncertain and 121 when certain.
            if (ecriture.Montant == decimal.Zero)
            {
                //le montant est à zéro alors on calcule le montant
                if (ecriture.Parite == decimal.Zero)
                {
                    // With no parity given, the currency's rate is used.
                    ecriture.Parite = devise.Cours == decimal.Zero ? decimal.One : devise.Cours;
                }
                // Rounded to the dossier's amount decimals; this branch leaves the currency amount
                // and the parity unrounded.
                ecriture.Montant = Math.Round(devise.Cotation == CotationDevise.Incertain 
                    ? (ecriture.MontantDevise / ecriture.Parite) 
                    : (ecriture.Parite * ecriture.MontantDevise)
                    , (int) arrondis.NombreDecimalesMontant);
            }
            else
            {
                if (ecriture.Parite == decimal.Zero)
                {
                    // With both amounts known and no parity, the parity is their ratio rounded to
                    // 6 decimals. Amount 100 and currency amount 110 give 1.1 when uncertain (110
                    // / 100) and 0.909091 otherwise (100 / 110).
                    ecriture.Parite = Math.Round(devise.Cotation == CotationDevise.Incertain
                        ? (ecriture.MontantDevise / ecriture.Montant)
                        : (ecriture.Montant / ecriture.MontantDevise), 6);
                    // Returns before the final rounding, so both amounts keep the precision they
                    // came with.
                    return;
                }
                else
                {
                    //on vérifie si les montants sont cohérents
                    int scaleMontant = ecriture.Montant.RemoveTrailingZero().GetScale();
                    int scaleMontantDevise = ecriture.MontantDevise.RemoveTrailingZero().GetScale();
                    int scaleMin = Math.Min(scaleMontant, scaleMontantDevise);
                    decimal montant = decimal.Round(ecriture.Montant, scaleMin);
                    // The parity is accepted if either reading matches: parity times currency
                    // amount gives the amount, or parity times amount gives the currency amount.
                    // For amount 200, currency amount 100 and parity 2, 2 × 100 = 200, so the
                    // first test passes.
                    bool isValidMontantParite = decimal.Round(ecriture.Parite * ecriture.MontantDevise, scaleMin) == montant;
                    decimal montantDeviseValue = decimal.Round(ecriture.MontantDevise, scaleMin);
                    bool isValidMontantDeviseParite = decimal.Round(ecriture.Parite * ecriture.Montant, scaleMin) == montantDeviseValue;
                    if (!isValidMontantParite && !isValidMontantDeviseParite)
                    {
                        throw new Exception($"Il y a une incohérence entre la {nameof(ecriture.Parite)} saisie {ecriture.Parite} et le ratio {nameof(ecriture.Montant)} {ecriture.Montant}, {nameof(ecriture.MontantDevise)} {ecriture.MontantDevise} !");
                    }
                }
                // After a successful check the parity is rounded to 6 decimals, the amount to the
                // dossier's decimals and the currency amount to the currency's decimals.
                ecriture.Parite = decimal.Round(ecriture.Parite, 6);
                ecriture.Montant = decimal.Round(ecriture.Montant, (int)arrondis.NombreDecimalesMontant);
                ecriture.MontantDevise = decimal.Round(ecriture.MontantDevise, (int)devise.NbDecimales);
            }

        }

        private decimal GetPariteDevise(short idDevise) 
        {
            Devise devise = HelperHolder.ExistenceChecker.GetDeviseThrowExceptionIfNotExists(idDevise);
            return devise.Cours == decimal.Zero ? decimal.One : devise.Cours;
        }

        /// <summary>
        /// Id 0 resolves to the dossier's own currency. A zero rate is replaced by 1 on the
        /// returned object itself, so CheckAndInitialize never uses a zero rate as a parity.
        /// </summary>
        private Devise GetDevise(short idDevise)
        {
            Devise devise = null;
            if (idDevise == (short) 0)
            {
                devise = HelperHolder.DeviseDossierHelper.GetDeviseDossier();
            }
            else
            {
                devise = HelperHolder.ExistenceChecker.GetDeviseThrowExceptionIfNotExists(idDevise);
            }
            if (devise.Cours == decimal.Zero) 
            {
                devise.Cours = decimal.One;
            }
            return devise;
        }
        
    }
}
