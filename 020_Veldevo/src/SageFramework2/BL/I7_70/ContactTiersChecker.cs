/*
 * Validates and normalizes a third-party contact in place: NumeroTiers and Nom must be non-empty,
 * text fields are truncated through StringTool.LimitText to fixed lengths, and Civilite is checked
 * as a valid enum value through EnumChecker.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class ContactTiersChecker : AbstractHelperHolderable, IContactTiersChecker
    {
        public ContactTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckInfosContactTiers(ContactTiers contactTiers)
        {
            // Both required-field checks run before any truncation, so an invalid contact is
            // rejected with its fields unchanged.
            if (string.IsNullOrEmpty(contactTiers.NumeroTiers))
            {
                throw new ArgumentException("Le champ 'ContactTiers.NumeroTiers' doit obligatoirement être renseigné !");
            }
            if (string.IsNullOrEmpty(contactTiers.Nom))
            {
                throw new ArgumentException("Le champ 'ContactTiers.Nom' doit obligatoirement être renseigné !");
            }

            contactTiers.Nom = StringTool.LimitText(contactTiers.Nom, 35);
            // Optional fields are truncated only when they hold non-whitespace text, so null or
            // blank values pass through untouched; Nom is truncated unconditionally because it was
            // already checked non-empty.
            if (!string.IsNullOrWhiteSpace(contactTiers.Prenom))
            {
                contactTiers.Prenom = StringTool.LimitText(contactTiers.Prenom, 35);
            }
            if (!string.IsNullOrWhiteSpace(contactTiers.Fonction))
            {
                contactTiers.Fonction = StringTool.LimitText(contactTiers.Fonction, 35);
            }
            if (!string.IsNullOrWhiteSpace(contactTiers.Telephone))
            {
                contactTiers.Telephone = StringTool.LimitText(contactTiers.Telephone, 21);
            }
            if (!string.IsNullOrWhiteSpace(contactTiers.Gsm))
            {
                contactTiers.Gsm = StringTool.LimitText(contactTiers.Gsm, 21);
            }
            if (!string.IsNullOrWhiteSpace(contactTiers.Fax))
            {
                contactTiers.Fax = StringTool.LimitText(contactTiers.Fax, 21);
            }
            if (!string.IsNullOrWhiteSpace(contactTiers.Email))
            {
                contactTiers.Email = StringTool.LimitText(contactTiers.Email, 69);
            }

            // The Civilite check is handed to EnumChecker.ExecuteCheckIsValidValueActions as a
            // list of deferred actions rather than called directly.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>()
                {
                    () => EnumChecker.CheckIsValidPropertyValue<Civilite>(contactTiers.Civilite, nameof(contactTiers.Civilite)),
                }
            );
        }
    }
}
