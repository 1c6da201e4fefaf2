/*
 * Validates and normalises Abonnement objects, and converts them to and from F_ABONNEMENT database
 * rows. The check methods throw ArgumentException on bad data. Otherwise they rewrite fields in
 * place: they clear résiliation fields, uppercase or null the model name, default the souche,
 * reorder the jour-tombée slots and force some source fields. The two Map overloads mirror each
 * other. Reading a row turns null columns into 0 or MinDateValue, writing a row truncates texts,
 * and the souche index is shifted by one in each direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Checks TypePieceGeneree against a range that depends on the tiers type: 0 to 6 for
        /// client and interne, 0 to 5 for fournisseur. For interne it also requires that the
        /// matching internal document type is configured, through a lookup that throws when nothing
        /// is found. A tiers type other than these three passes without any check.
        /// </summary>
        private void CheckTypePieceGenere(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                    {
                        throw new ArgumentException(
                               "La valeur de type de pièce générée pour les abonnements client doit être comprise entre 0 et 6 !");
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 5)
                    {
                        throw new ArgumentException(
                            "La valeur de type de pièce générée pour les abonnements fournisseur doit être comprise entre 0 et 5 !");
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                    {
                        throw new ArgumentException(
                            "La valeur de type de pièce générée pour les abonnements interne doit être comprise entre 0 et 6 !");
                    }
                    // The document type is taken as an offset from DocumentInterne1. For example,
                    // TypePieceGeneree 2 gives the TypeDocument whose int value is
                    // DocumentInterne1 plus 2. The range check just above keeps that offset
                    // between 0 and 6 before the cast.
                    GetDocumentInterneInfoThrowArgumentExceptionIfNull((TypeDocument)((int)TypeDocument.DocumentInterne1 + abonnement.TypePieceGeneree));
                    break;
            }
        }

        /// <summary>
        /// Rejects every Abonnement whose AbonnementType is not AbonnementType.Abonnement, so
        /// Modele and Resiliation types both fail this check.
        /// </summary>
        private void CheckAbonnementDataNonPriseEnChargeDansVersionFramework(Abonnement abonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Abonnement)
            {
                throw new ArgumentException(String.Format(
                    "Seuls les abonnements de type {0} sont pris en charge dans cette version du framework !",
                        AbonnementType.Abonnement));
            }
        }

        /// <summary>
        /// A résiliation needs both dates set, a résiliation date not after the end date, both
        /// dates valid for the application version, and an existing motif. Any other type has its
        /// three résiliation fields reset, so values left over from an earlier state are not kept.
        /// </summary>
        private void CheckOrInitializeResiliationData(Abonnement abonnement)
        {
            if (abonnement== null)
            {
                throw new ArgumentNullException("abonnement");
            }
            // Si abonnement résilié, on contrôle les données de résiliation
            if (abonnement.AbonnementType == AbonnementType.Resiliation)
            {
                CheckDateGreaterThanMinDate(abonnement.DateResiliation, "DateResiliation");
                CheckDateGreaterThanMinDate(abonnement.DateFinAbonnement, "DateFinAbonnement");
                // MinDateValue is the unset marker, the same value the row Map gives to a null
                // column. These two tests turn an unset date into a required-field error.
                if (abonnement.DateResiliation == MinDateValue)
                {
                    throw new ArgumentException("La date de résiliation est obligatoire !");
                }
                if (abonnement.DateFinAbonnement == MinDateValue)
                {
                    throw new ArgumentException("La date de fin d'abonnement est obligatoire !");
                }
                // Equal dates are accepted. Only a résiliation date strictly later than the end
                // date throws, for example résiliation on the 10th with the subscription ending on
                // the 9th.
                if (abonnement.DateResiliation > abonnement.DateFinAbonnement)
                {
                    throw new ArgumentException("La date de résiliation doit être inférieure à la date de fin d'abonnement !");
                }
                CheckDateValideApplicationVersion(abonnement.DateResiliation, "DateResiliation");
                CheckDateValideApplicationVersion(abonnement.DateFinAbonnement, "DateFinAbonnement");
                // The motif is looked up by IdModifResiliation only to validate it. The returned
                // object is not used, so only the exception matters here.
                GetMotifThrowArgumentExceptionIfNull(abonnement.IdModifResiliation);
            }
            // Dans les autres cas, on n'utilise pas ces propriétés
            else
            {
                // These are the same neutral values the row Map produces for null columns, so a
                // reloaded non-résiliation reads back identically.
                abonnement.DateResiliation = MinDateValue;
                abonnement.DateFinAbonnement = MinDateValue;
                abonnement.IdModifResiliation = 0;
            }
        }

        /// <summary>
        /// Normalises Modele and checks it against the subscription type. A model subscription must
        /// carry a new name of at most 10 characters. Any other subscription either has no name,
        /// stored as null, or names an existing model of the same tiers type.
        /// </summary>
        private void CheckOrInitializeModele(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            var isAbonnementModele = abonnement.AbonnementType == AbonnementType.Modele;
            // Emptiness is computed once, before uppercasing, and whitespace-only counts as empty.
            // A name of spaces therefore throws on a model subscription and becomes null on any
            // other.
            var emptyModeleString = String.IsNullOrWhiteSpace(abonnement.Modele);
            // Si la chaîne n'est pas nulle ou vide, on impose la mise en majuscule systématique du nom du modèle
            if (!emptyModeleString)
            {
                // Uppercasing runs before the length test and both name lookups, so "abc" and
                // "ABC" are treated as the same model name.
                abonnement.Modele = abonnement.Modele.ToUpperInvariant();
            }
            // Si abonnement modèle, le nom du modèle doit être indiqué, sinon il ne peut pas l'être, il est un attribut du modèle
            if (isAbonnementModele)
            {
                if (emptyModeleString)
                {
                    throw new ArgumentException(
                        "La propriété Modele' est requise sur un abonnement modèle !");
                }
                // A name of 10 characters passes and one of 11 throws; the message shows the
                // uppercased name.
                if (abonnement.Modele.Length > 10)
                {
                    throw new ArgumentException("La longueur de la propriété Modele '" + abonnement.Modele +
                                                "' dépasse 10 caractères !");
                }
                // A model subscription introduces its own name, which must not already exist for
                // the same tiers type.
                CheckNomModeleInexistant(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
            else
            {
                if (emptyModeleString)
                {
                    abonnement.Modele = null;
                }
                else
                {
                    // For a non-model subscription the name references a model of the same tiers
                    // type; an unknown name makes the lookup throw.
                    GetModeleAbonnementByNameThrowExceptionIfNull(abonnement.Modele, abonnement.AbonnementTypeTiers);
                }
            }
        }

        /// <summary>
        /// Collects the six génération day slots in slot order and has CheckAndReorderJoursTombee
        /// validate and reorder them. The result is then written back to slots 1 to 6. The
        /// write-back reads indexes 0 to 5, so the returned sequence must hold at least six values,
        /// or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private void CheckOrInitializeJourTombeeGeneration(Abonnement abonnement)
        {
            var tempList = GetJourTombeGenerationCollection(abonnement);
            // ToList evaluates the returned sequence once, so the six reads below share a single
            // pass.
            var joursTombee = CheckAndReorderJoursTombee(tempList).ToList();
            abonnement.JourTombeeGeneration1 = joursTombee[0];
            abonnement.JourTombeeGeneration2 = joursTombee[1];
            abonnement.JourTombeeGeneration3 = joursTombee[2];
            abonnement.JourTombeeGeneration4 = joursTombee[3];
            abonnement.JourTombeeGeneration5 = joursTombee[4];
            abonnement.JourTombeeGeneration6 = joursTombee[5];
        }

        private IEnumerable<short> GetJourTombeGenerationCollection(Abonnement abonnement)
        {
            // List position 0 to 5 matches slot 1 to 6, the order the write-back relies on.
            return new List<short>
            {
                abonnement.JourTombeeGeneration1,
                abonnement.JourTombeeGeneration2,
                abonnement.JourTombeeGeneration3,
                abonnement.JourTombeeGeneration4,
                abonnement.JourTombeeGeneration5,
                abonnement.JourTombeeGeneration6
            };
        }

        /// <summary>
        /// Same round trip as for génération days, through the same CheckAndReorderJoursTombee,
        /// applied to the six livraison slots.
        /// </summary>
        private void CheckOrInitializeJourTombeeLivraison(Abonnement abonnement)
        {
            var tempList = GetJourTombeLivraisonCollection(abonnement);
            var joursTombee = CheckAndReorderJoursTombee(tempList).ToList();
            abonnement.JourTombeeLivraison1 = joursTombee[0];
            abonnement.JourTombeeLivraison2 = joursTombee[1];
            abonnement.JourTombeeLivraison3 = joursTombee[2];
            abonnement.JourTombeeLivraison4 = joursTombee[3];
            abonnement.JourTombeeLivraison5 = joursTombee[4];
            abonnement.JourTombeeLivraison6 = joursTombee[5];
        }

        private IEnumerable<short> GetJourTombeLivraisonCollection(Abonnement abonnement)
        {
            // List position 0 to 5 matches livraison slot 1 to 6, the order the write-back relies
            // on.
            return new List<short>
            {
                abonnement.JourTombeeLivraison1,
                abonnement.JourTombeeLivraison2,
                abonnement.JourTombeeLivraison3,
                abonnement.JourTombeeLivraison4,
                abonnement.JourTombeeLivraison5,
                abonnement.JourTombeeLivraison6
            };
        }

        /// <summary>
        /// Overwrites some source fields whatever values came in. Every fournisseur subscription
        /// takes its tarif from the model. An interne model takes catégorie comptable and escompte
        /// from the client record, and échéance and remise from the model. The second condition
        /// requires Interne, so both blocks never apply to the same subscription.
        /// </summary>
        private void InitializeParametres(Abonnement abonnement)
        {
            // Typage Fournisseur doit le source tarif paramétré avec les tarifs articles
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnement.SourceTarif = AbonnementSourceGeneration.Modele;
            }
            // Sur les abonnements de modèle de typage interne, on initialise certaines sources
            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnement.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceEcheance = AbonnementSourceGeneration.Modele;
                abonnement.SourceEscompte = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceRemise = AbonnementSourceGeneration.Modele;
            }
        }

        /// <summary>
        /// Validates IdSouche, which is one-based in the object. A negative value throws and 0 is
        /// replaced by 1. A positive value must exist in the souche list that matches the tiers
        /// type: vente for client, achat for fournisseur, interne for interne. A positive value
        /// with any other tiers type is accepted without a lookup.
        /// </summary>
        private void CheckOrInitializeSouche(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if (abonnement.IdSouche < 0)
            {
                throw new ArgumentException(String.Format("La souche {0} est invalide !", abonnement.IdSouche));
            }
            if (abonnement.IdSouche > 0)
            {
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(String.Format("La souche de vente {0} n'existe pas !",
                                abonnement.IdSouche));
                        }
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(String.Format("La souche d'achat {0} n'existe pas !",
                                abonnement.IdSouche));
                        }
                        break;
                    case AbonnementTypeTiers.Interne:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(String.Format("La souche interne {0} n'existe pas !",
                                    abonnement.IdSouche));
                        }
                        break;
                }
            }
            else
            {
                // Index 1 is the lowest one-based souche, stored as 0 in AB_Souche by the row Map.
                abonnement.IdSouche = 1;
            }
        }

        private Abonnement Map(F_ABONNEMENT f_abonnement)
        {
            // Every nullable column falls back to 0, MinDateValue, or
            // DefaultCbModificationDateValue for cbModification, so none of these object fields is
            // ever null. Enum columns go through nullable casts, so null becomes 0 and any other
            // short is cast without range checking. String columns such as Intitule, Contrat and
            // Modele are copied as they are and can be null. The creation user's Guid is turned
            // into a name by GetNomUtilisateurByCbCreationUser. Souche example: an AB_Souche of 0
            // or null gives IdSouche 1, and 2 gives 3.
            var result = new Abonnement
            {
                SourceCategorieComptable = (AbonnementSourceGeneration?)f_abonnement.AB_CatCompta ?? 0,
                SourceContact = (AbonnementSourceContact?)f_abonnement.AB_Contact ?? 0,
                Contrat = f_abonnement.AB_Contrat,
                DateDebut = f_abonnement.AB_Debut ?? MinDateValue,
                SourceDepot = (AbonnementSourceGeneration?)f_abonnement.AB_Depot ?? 0,
                Duree = f_abonnement.AB_Duree ?? 0,
                SourceEcheance = (AbonnementSourceGeneration?)f_abonnement.AB_Echeance ?? 0,
                SourceEntete = (AbonnementSourceGeneration?)f_abonnement.AB_Entete ?? 0,
                SourceEscompte = (AbonnementSourceGeneration?)f_abonnement.AB_Escompte ?? 0,
                DateFin = f_abonnement.AB_Fin ?? MinDateValue,
                Intitule = f_abonnement.AB_Intitule,
                JourTombeeGeneration1 = f_abonnement.AB_JourTbGen01 ?? 0,
                JourTombeeGeneration2 = f_abonnement.AB_JourTbGen02 ?? 0,
                JourTombeeGeneration3 = f_abonnement.AB_JourTbGen03 ?? 0,
                JourTombeeGeneration4 = f_abonnement.AB_JourTbGen04 ?? 0,
                JourTombeeGeneration5 = f_abonnement.AB_JourTbGen05 ?? 0,
                JourTombeeGeneration6 = f_abonnement.AB_JourTbGen06 ?? 0,
                JourTombeeLivraison1 = f_abonnement.AB_JourTbLivr01 ?? 0,
                JourTombeeLivraison2 = f_abonnement.AB_JourTbLivr02 ?? 0,
                JourTombeeLivraison3 = f_abonnement.AB_JourTbLivr03 ?? 0,
                JourTombeeLivraison4 = f_abonnement.AB_JourTbLivr04 ?? 0,
                JourTombeeLivraison5 = f_abonnement.AB_JourTbLivr05 ?? 0,
                JourTombeeLivraison6 = f_abonnement.AB_JourTbLivr06 ?? 0,
                NbJoursGeneration = f_abonnement.AB_NbJoursGen ?? 0,
                NbJoursLivraison = f_abonnement.AB_NbJoursLivr ?? 0,
                Id = f_abonnement.AB_No ?? 0,
                Periodicite = f_abonnement.AB_Periodicite ?? 0,
                TypePieceGeneree = f_abonnement.AB_PieceGen ?? 0,
                TypeReconduction = (AbonnementReconduction?)f_abonnement.AB_Reconduction ?? 0,
                SourceRemise = (AbonnementSourceGeneration?)f_abonnement.AB_Remise ?? 0,
                SourceRepresentant = (AbonnementSourceGeneration?)f_abonnement.AB_Represent ?? 0,
                // Il y a un décalage entre les indices des sources dans la BDD et ceux de l'objet
                IdSouche = (short)((f_abonnement.AB_Souche ?? 0)+ 1),
                SourceTarif = (AbonnementSourceGeneration?)f_abonnement.AB_Tarif ?? 0,
                AbonnementType = (AbonnementType?)f_abonnement.AB_Type ?? 0,
                TypeDelaiPreavis = (AbonnementDureeDelaiPreavis?)f_abonnement.AB_TypeDelai ?? 0,
                TypeDureeAbonnement = (AbonnementTypeDuree?)f_abonnement.AB_TypeDuree ?? 0,
                TypeGeneration = (AbonnementDateReference?)f_abonnement.AB_TypeGen ?? 0,
                TypeLivraison = (AbonnementDateReference?)f_abonnement.AB_TypeLivr ?? 0,
                TypePeriodicite = (AbonnementTypePeriodicite?)f_abonnement.AB_TypePeriod ?? 0,
                AbonnementTypeTiers = (AbonnementTypeTiers?)f_abonnement.AB_TypeTiers ?? 0,
                NumeroTiers = f_abonnement.CT_Num,
                DateModification = f_abonnement.cbModification ?? DefaultCbModificationDateValue,
                DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue,
                Createur = f_abonnement.cbCreateur,
                Modele = f_abonnement.AB_Modele,
                DateResiliation = f_abonnement.AB_Resiliation ?? MinDateValue,
                IdModifResiliation = f_abonnement.AB_Motif ?? 0,
                DelaiPreavis = f_abonnement.AB_Delai ?? 0,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(f_abonnement.cbCreationUser),
                DateCreation = f_abonnement.cbCreation ?? MinDateValue
            };
            return result;
        }

        /// <summary>
        /// Fills a fresh row from GetNewF_ABONNEMENT with the object's fields and sets
        /// cbCreationUser from guidCreateur. Id, DateModification, DateCreation and Createur are
        /// not copied, so AB_No and the other cb columns keep whatever GetNewF_ABONNEMENT gave
        /// them.
        /// </summary>
        private F_ABONNEMENT Map(Abonnement abonnement, Guid? guidCreateur)
        {
            var result = GetNewF_ABONNEMENT();
            result.cbCreationUser = guidCreateur;
            // Each enum is written as its underlying short, the inverse of the nullable casts in
            // the row-to-object Map.
            result.AB_CatCompta = (short)abonnement.SourceCategorieComptable;
            result.AB_Contact = (short)abonnement.SourceContact;
            // Contrat and Intitule are limited to 35 characters by LimitText before storage.
            result.AB_Contrat = abonnement.Contrat.LimitText(35);
            result.AB_Debut = abonnement.DateDebut;
            result.AB_Depot = (short)abonnement.SourceDepot;
            result.AB_Duree = abonnement.Duree;
            result.AB_Echeance = (short)abonnement.SourceEcheance;
            result.AB_Entete = (short)abonnement.SourceEntete;
            result.AB_Escompte = (short)abonnement.SourceEscompte;
            result.AB_Fin = abonnement.DateFin;
            result.AB_Intitule = abonnement.Intitule.LimitText(35);
            result.AB_JourTbGen01 = abonnement.JourTombeeGeneration1;
            result.AB_JourTbGen02 = abonnement.JourTombeeGeneration2;
            result.AB_JourTbGen03 = abonnement.JourTombeeGeneration3;
            result.AB_JourTbGen04 = abonnement.JourTombeeGeneration4;
            result.AB_JourTbGen05 = abonnement.JourTombeeGeneration5;
            result.AB_JourTbGen06 = abonnement.JourTombeeGeneration6;
            result.AB_JourTbLivr01 = abonnement.JourTombeeLivraison1;
            result.AB_JourTbLivr02 = abonnement.JourTombeeLivraison2;
            result.AB_JourTbLivr03 = abonnement.JourTombeeLivraison3;
            result.AB_JourTbLivr04 = abonnement.JourTombeeLivraison4;
            result.AB_JourTbLivr05 = abonnement.JourTombeeLivraison5;
            result.AB_JourTbLivr06 = abonnement.JourTombeeLivraison6;
            result.AB_NbJoursGen = abonnement.NbJoursGeneration;
            result.AB_NbJoursLivr = abonnement.NbJoursLivraison;
            result.AB_Periodicite = abonnement.Periodicite;
            result.AB_PieceGen = abonnement.TypePieceGeneree;
            result.AB_Reconduction = (short)abonnement.TypeReconduction;
            result.AB_Remise = (short)abonnement.SourceRemise;
            result.AB_Represent = (short)abonnement.SourceRepresentant;
            // Il y a un décalage entre les indices des sources dans la BDD et ceux de l'objet
            result.AB_Souche = (short)(abonnement.IdSouche - 1);
            result.AB_Tarif = (short)abonnement.SourceTarif;
            result.AB_Type = (short)abonnement.AbonnementType;
            result.AB_TypeDelai = (short)abonnement.TypeDelaiPreavis;
            result.AB_TypeDuree = (short)abonnement.TypeDureeAbonnement;
            result.AB_TypeGen = (short)abonnement.TypeGeneration;
            result.AB_TypeLivr = (short)abonnement.TypeLivraison;
            result.AB_TypePeriod = (short)abonnement.TypePeriodicite;
            result.AB_TypeTiers = (short)abonnement.AbonnementTypeTiers;
            result.CT_Num = abonnement.NumeroTiers;
            result.AB_Delai = (short)abonnement.DelaiPreavis;
            // After CheckOrInitializeModele this is either an uppercased name or null.
            result.AB_Modele = abonnement.Modele;
            // For any type other than résiliation, CheckOrInitializeResiliationData has set these
            // to MinDateValue and 0.
            result.AB_Resiliation = abonnement.DateResiliation;
            result.AB_Motif = abonnement.IdModifResiliation;
            result.AB_Delai = abonnement.DelaiPreavis;
            result.AB_FinAbo = abonnement.DateFinAbonnement;
            return result;
        }
    }
}
