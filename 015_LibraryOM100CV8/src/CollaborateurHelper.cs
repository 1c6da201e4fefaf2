/*
 * Finds collaborators by CO_No, recovers a collaborator's one-based position in the factory's
 * List, and checks that a collaborator's profile flags suit a document domain. The CO_No lookup
 * goes through GenericQueryHelper, while the position search walks the factory's List directly.
 * The helper owns the factory and releases its COM reference on Dispose, after which the factory
 * field is null.
 */
using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    internal class CollaborateurHelper : System.IDisposable
    {
        private IBOCollaborateurFactory _collaborateurFactory;
        private readonly GenericQueryHelper<IBOCollaborateur> _genericQueryHelper;

        public CollaborateurHelper(IBOCollaborateurFactory collaborateurFactory, IPredicateBuilder predicateBuilder)
        {
            _collaborateurFactory = collaborateurFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOCollaborateur>(predicateBuilder);
        }

        public IBOCollaborateur GetById(int id)
        {
            return _genericQueryHelper.GetById(_collaborateurFactory, "CO_No", id);
        }

        /// <summary>
        /// Returns the one-based position of the collaborator in the factory's List, or 0 for null
        /// or no match. For example, the third item yields 3. The match uses == on the interface
        /// type, which is reference identity, so the same record held as a different object is not
        /// found.
        /// </summary>
        public short GetIdByCollaborateur(IBOCollaborateur collaborateur)
        {
            if (collaborateur == null)
            {
                return 0;
            }

            short index = 1;
            foreach (IBOCollaborateur item in _collaborateurFactory.List)
            {
                if (collaborateur == item)
                {
                    return index;
                }
                index++;
            }

            return 0;
        }

        /// <summary>
        /// Throws unless the profile fits the domain. Sales and internal documents need Vendeur,
        /// and purchases need Acheteur or Receptionnaire. Stock, ticket and any other domain pass
        /// without a check, and a null collaborator throws ArgumentNullException first.
        /// </summary>
        public void EnsureCollaborateurIsValidForDomaine(IBOCollaborateur collaborateur, DomaineType domaine)
        {
            if (collaborateur == null)
            {
                throw new System.ArgumentNullException(nameof(collaborateur));
            }

            switch (domaine)
            {
                case DomaineType.DomaineTypeVente:
                case DomaineType.DomaineTypeInterne:
                    if (!collaborateur.Vendeur)
                    {
                        throw new System.Exception("Le profil du collaborateur '" + collaborateur.Nom + " " + collaborateur.Prenom + "' n'est pas du type Vendeur !");
                    }
                    break;
                case DomaineType.DomaineTypeAchat:
                    if (!collaborateur.Acheteur && !collaborateur.Receptionnaire)
                    {
                        throw new System.Exception("Le profil du collaborateur '" + collaborateur.Nom + " " + collaborateur.Prenom + "' n'est pas de type Acheteur ou Contrôleur !");
                    }
                    break;

                case DomaineType.DomaineTypeStock:
                case DomaineType.DomaineTypeTicket:
                default:
                    break;
            }
        }

        /// <summary>
        /// A null or non-COM factory is skipped and release failures are swallowed, so Dispose does
        /// not throw and can be called twice.
        /// </summary>
        public void Dispose()
        {
            if (_collaborateurFactory != null && System.Runtime.InteropServices.Marshal.IsComObject(_collaborateurFactory))
            {
                try
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_collaborateurFactory);
                }
                catch { /* Ignoré volontairement */ }
            }

            _collaborateurFactory = null;
        }
    }
}
