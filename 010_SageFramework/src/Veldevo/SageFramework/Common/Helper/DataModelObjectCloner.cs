/*
 * Produces copies of accounting entries and their child objects. The public Clone extensions and
 * collection helpers all route through two generic helpers that handle null input, then call one
 * property-mapping method per type. Cloning an entry also clones its analytic lines,
 * free-information items and revision record through those same paths, so the copy gets new child
 * objects. Other properties are assigned directly, so any mutable reference-typed value among them
 * would still be shared with the source.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.Helper
{
    internal static class DataModelObjectCloner
    {
        #region Public Methods

        /// <summary>
        /// Resolves to the two-argument generic helper, so a null entry returns null instead of
        /// throwing.
        /// </summary>
        internal static Ecriture Clone(this Ecriture ecriture)
        {
            return Clone(ecriture, CloneEcriture);
        }

        internal static RegistreRevision Clone(this RegistreRevision registreRevision)
        {
            return Clone(registreRevision, CloneRegistreRevision);
        }

        internal static InfoLibre Clone(this InfoLibre infoLibre)
        {
            return Clone(infoLibre, CloneInfoLibre);
        }

        internal static EcritureAnalytique Clone(this EcritureAnalytique ecritureAnalytique)
        {
            return Clone(ecritureAnalytique, CloneEcritureAnalytique);
        }

        /// <summary>
        /// Returns null, not an empty list, when given null; item order is kept.
        /// </summary>
        internal static List<InfoLibre> CloneCollectionInfoLibre(IEnumerable<InfoLibre> infoLibreCollection)
        {
            return CloneCollection(infoLibreCollection, CloneInfoLibre);
        }

        internal static List<EcritureAnalytique> CloneCollectionEcritureAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection)
        {
            return CloneCollection(ecritureAnalytiqueCollection, CloneEcritureAnalytique);
        }

        #endregion

        #region Private Methods
        
        /// <summary>
        /// The mapping delegate is only checked when there is something to clone, so a null input
        /// yields default(T) whatever the delegate is.
        /// </summary>
        private static T Clone<T>(T t, Func<T, T> mapPropertiesAction) where T : class
        {
            T obj = default(T);

            if (t != null)
            {
                if (mapPropertiesAction == null)
                {
                    throw new ArgumentNullException("mapPropertiesAction");
                }

                obj = mapPropertiesAction(t);
            }

            return obj;
        }

        /// <summary>
        /// Unlike Clone&lt;T&gt;, items are passed straight to the mapper, so a null item inside
        /// the collection reaches a mapping method that reads its properties and throws
        /// NullReferenceException.
        /// </summary>
        private static List<T> CloneCollection<T>(IEnumerable<T> collection, Func<T, T> clonePropertiesFunc)
        {
            List<T> newCollection = null;
            
            if (collection != null)
            {
                newCollection = new List<T>();
                foreach (var item in collection)
                {
                    var newObj = clonePropertiesFunc(item);
                    newCollection.Add(newObj);
                }
            }

            return newCollection;
        }

        /// <summary>
        /// Id and the other identifiers are copied unchanged, so the clone carries the same Id as
        /// the source. Any property added to the entry type must be added here too, or the clone
        /// silently gets that property's default value.
        /// </summary>
        private static Ecriture CloneEcriture(Ecriture entree)
        {
            // InfosLibres is rebuilt from a freshly cloned list through ListInfoLibre.Create, and
            // RegistreRevision goes through the one-argument Clone extension, which passes null
            // through.
            return new Ecriture
            {
                ExtProvenance = entree.ExtProvenance,
                ExtSequence = entree.ExtSequence,
                CessionCreance = entree.CessionCreance,
                CodeJournal = entree.CodeJournal,
                CodeTaxe = entree.CodeTaxe,
                CompteGeneral = entree.CompteGeneral,
                CompteGeneralContrepartie = entree.CompteGeneralContrepartie,
                Createur = entree.Createur,
                DateCreation = entree.DateCreation,
                DateEcheance = entree.DateEcheance,
                DateEcriture = entree.DateEcriture,
                DateModification = entree.DateModification,
                DateSaisie = entree.DateSaisie,
                EcrituresAnalytiques = CloneCollectionEcritureAnalytique(entree.EcrituresAnalytiques),
                EstCloturee = entree.EstCloturee,
                EstLettree = entree.EstLettree,
                GuidFichierPdf = entree.GuidFichierPdf,
                Id = entree.Id,
                IdDevise = entree.IdDevise,
                IdReglement = entree.IdReglement,
                IdSessionSAC = entree.IdSessionSAC,
                InfosLibres = ListInfoLibre.Create(CloneCollectionInfoLibre(entree.InfosLibres)),
                Intitule = entree.Intitule,
                Lettre = entree.Lettre,
                Montant = entree.Montant,
                MontantDevise = entree.MontantDevise,
                NumCloture = entree.NumCloture,
                NumeroFacture = entree.NumeroFacture,
                NumeroPiece = entree.NumeroPiece,
                NumeroTiers = entree.NumeroTiers,
                NumeroTiersContrepartie = entree.NumeroTiersContrepartie,
                Parite = entree.Parite,
                Reference = entree.Reference,
                RegistreRevision = Clone(entree.RegistreRevision),
                Sens = entree.Sens,
                CodeIsoDevise = entree.CodeIsoDevise,
                UtilisateurCreateur = entree.UtilisateurCreateur
            };
        }

        /// <summary>
        /// Copies the five free-information fields; there are no nested objects here, so this is a
        /// plain field-by-field copy.
        /// </summary>
        private static InfoLibre CloneInfoLibre(InfoLibre entree)
        {
            return new InfoLibre
            {
                EstCalculee = entree.EstCalculee,
                Name = entree.Name,
                Size = entree.Size,
                Type = entree.Type,
                Value = entree.Value
            };
        }

        /// <summary>
        /// IdEcriture still matches the parent's Id in a cloned entry, since CloneEcriture copies
        /// Id unchanged as well.
        /// </summary>
        private static EcritureAnalytique CloneEcritureAnalytique(EcritureAnalytique entree)
        {
            return new EcritureAnalytique
            {
                Createur = entree.Createur,
                DateCreation = entree.DateCreation,
                DateModification = entree.DateModification,
                Id = entree.Id,
                IdEcriture = entree.IdEcriture,
                IdPlanAnalytique = entree.IdPlanAnalytique,
                Montant = entree.Montant,
                Section = entree.Section,
                UtilisateurCreateur = entree.UtilisateurCreateur
            };
        }

        /// <summary>
        /// Debut and Fin are copied as they are, together with the control and revision dates and
        /// the people recorded on them.
        /// </summary>
        private static RegistreRevision CloneRegistreRevision(RegistreRevision entree)
        {
            return new RegistreRevision
            {
                Commentaire = entree.Commentaire,
                Controleur = entree.Controleur,
                DateControle = entree.DateControle,
                DateCreation = entree.DateCreation,
                DateModification = entree.DateModification,
                DateRevision = entree.DateRevision,
                Debut = entree.Debut,
                Fin = entree.Fin,
                IdEcriture = entree.IdEcriture,
                Reviseur = entree.Reviseur,
                UtilisateurCreateur = entree.UtilisateurCreateur
            };
        }

        #endregion
    }
}
