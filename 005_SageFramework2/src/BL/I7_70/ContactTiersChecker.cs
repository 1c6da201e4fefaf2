/*
 * Validates a contact attached to a third party before it is stored. NumeroTiers and Nom must be
 * non-empty, or an ArgumentException is thrown. Nom, and Prenom when it is not blank, are passed
 * through StringTool.LimitText with 35. Civilite is checked against the Civilite enum through
 * EnumChecker.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{
    internal class ContactTiersChecker : AbstractHelperHolderable, IContactTiersChecker
    {
        public ContactTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckInfosContactTiers(ContactTiers contactTiers)
        {
            if (string.IsNullOrEmpty(contactTiers.NumeroTiers))
            {
                throw new ArgumentException("Le champ 'ContactTiers.NumeroTiers' doit obligatoirement être renseigné !");
            }

            // Nom is checked with IsNullOrEmpty, so a name made only of spaces passes and is kept.
            if (string.IsNullOrEmpty(contactTiers.Nom))
            {
                throw new ArgumentException("Le champ 'ContactTiers.Nom' doit obligatoirement être renseigné !");
            }
            contactTiers.Nom = StringTool.LimitText(contactTiers.Nom, 35);

            // A null or blank Prenom is left as given.
            if (!string.IsNullOrWhiteSpace(contactTiers.Prenom))
            {
                contactTiers.Prenom = StringTool.LimitText(contactTiers.Prenom, 35);
            }

            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<Civilite>(contactTiers.Civilite, nameof(contactTiers.Civilite)),
            });
        }
    }
}
