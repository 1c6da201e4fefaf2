/*
 * Fetches a collaborator by CO_No and checks that the collaborator's profile fits a document
 * domain, throwing when it does not. The helper owns the factory and releases it as a COM object
 * on Dispose.
 */
using Objets100cLib;
using System;
using System.Runtime.InteropServices;

namespace TorveVia
{
    internal class CollaborateurHelper : IDisposable
    {
        private IBOCollaborateurFactory _collaborateurFactory;
        private readonly GenericQueryHelper<IBOCollaborateur> _genericQueryHelper;

        public CollaborateurHelper(IBOCollaborateurFactory collaborateurFactory,IPredicateBuilder predicateBuilder)
        {
            _collaborateurFactory = collaborateurFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOCollaborateur>(predicateBuilder);
        }

        public IBOCollaborateur GetById(int id)
        {
            return _genericQueryHelper.GetById(_collaborateurFactory, "CO_No", id);
        }

        /// <summary>
        /// Purchase documents accept a buyer or a receiver, while sales and internal documents need
        /// a seller. Stock and ticket documents accept anyone, and a domain value not listed in the
        /// switch also passes without error.
        /// </summary>
        public void EnsureCollaborateurIsValidForDomaine(IBOCollaborateur collaborateur, DomaineType domaine)
        {
            if (collaborateur == null)
            {
                throw new ArgumentNullException(nameof(collaborateur));
            }

            switch (domaine)
            {
                case DomaineType.DomaineTypeAchat:
                    // Example: Acheteur false and Receptionnaire true passes; only when both are
                    // false does it throw.
                    if (collaborateur.Acheteur == false && collaborateur.Receptionnaire == false)
                    {
                        throw new Exception($"Le profil du collaborateur '{collaborateur.Nom} {collaborateur.Prenom}' n'est pas de type Acheteur ou Contrôleur !");
                    }
                    break;
                case DomaineType.DomaineTypeVente:
                case DomaineType.DomaineTypeInterne:
                    // Internal documents share the sales rule, so a non-seller is rejected for
                    // them too.
                    if (collaborateur.Vendeur == false)
                    {
                        throw new Exception($"Le profil du collaborateur '{collaborateur.Nom} {collaborateur.Prenom}' n'est pas du type Vendeur !");
                    }
                    break;
                case DomaineType.DomaineTypeStock:
                case DomaineType.DomaineTypeTicket:
                    break;
            }
        }

        public void Dispose()
        {
            if (_collaborateurFactory != null && Marshal.IsComObject(_collaborateurFactory))
            {
                // Release errors are ignored, and the field is nulled so disposing twice is
                // harmless.
                try { Marshal.FinalReleaseComObject(_collaborateurFactory); } catch { /*ignore*/ }
            }
            _collaborateurFactory = null;
        }
    }
}
