/*
 * Checks, normalizes and converts subscription records (Abonnement) before they are stored, and
 * converts them between the business object and the F_ABONNEMENT row. The Check methods throw
 * ArgumentException when a value is out of range or points to something that does not exist. The
 * CheckOrInitialize methods also rewrite fields: they clear termination data, uppercase or null
 * the model name, reorder the trigger days and default the numbering series to 1. The two Map
 * overloads convert between the object and the row. Null columns become 0 or MinDateValue, and the
 * numbering series index shifts by one in each direction.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Checks TypePieceGeneree against a range that depends on the kind of third party: 0 to 6
        /// for Client and Interne, 0 to 5 for Fournisseur. Any other AbonnementTypeTiers value
        /// matches no case and passes without a check.
        /// </summary>
        private void CheckTypePieceGenere(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements client doit être comprise entre 0 et 6 !");
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 5)
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements fournisseur doit être comprise entre 0 et 5 !");
                    break;
                case AbonnementTypeTiers.Interne:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements interne doit être comprise entre 0 et 6 !");
                    // An internal subscription's document type is found by adding 40 to
                    // TypePieceGeneree, so 3 becomes TypeDocument 43. The lookup throws if that
                    // internal document type has no information, so a value inside the range can
                    // still be rejected.
                    GetDocumentInterneInfoThrowArgumentExceptionIfNull((TypeDocument)(40 + abonnement.TypePieceGeneree));
                    break;
            }
        }

        /// <summary>
        /// Only the Abonnement type is accepted. Any other AbonnementType, including Modele and
        /// Resiliation, throws here.
        /// </summary>
        private void CheckAbonnementDataNonPriseEnChargeDansVersionFramework(Abonnement abonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Abonnement)
                throw new ArgumentException(String.Format("Seuls les abonnements de type {0} sont pris en charge dans cette version du framework !", AbonnementType.Abonnement));
        }

        /// <summary>
        /// A Resiliation subscription must have both dates and a motive. Every other type has its
        /// termination fields cleared, so no termination data is written for them.
        /// </summary>
        private void CheckOrInitializeResiliationData(Abonnement abonnement)
        {
            if (abonnement == null)
                throw new ArgumentNullException("abonnement");

            if (abonnement.AbonnementType == AbonnementType.Resiliation)
            {
                CheckDateGreaterThanMinDate(abonnement.DateResiliation, "DateResiliation");
                CheckDateGreaterThanMinDate(abonnement.DateFinAbonnement, "DateFinAbonnement");

                // MinDateValue stands for "no date". The DTO-to-model Map gives it to null date
                // columns, so a record read from an empty column fails this check.
                if (abonnement.DateResiliation == MinDateValue)
                    throw new ArgumentException("La date de résiliation est obligatoire !");

                if (abonnement.DateFinAbonnement == MinDateValue)
                    throw new ArgumentException("La date de fin d'abonnement est obligatoire !");

                // Equal dates are accepted. Only a termination date strictly later than the end of
                // subscription is rejected.
                if (abonnement.DateResiliation > abonnement.DateFinAbonnement)
                    throw new ArgumentException("La date de résiliation doit être inférieure à la date de fin d'abonnement !");

                CheckDateValideApplicationVersion(abonnement.DateResiliation, "DateResiliation");
                CheckDateValideApplicationVersion(abonnement.DateFinAbonnement, "DateFinAbonnement");
                // IdModifResiliation is used as the motive key, and the lookup throws when no
                // motive matches it, including the value 0.
                GetMotifThrowArgumentExceptionIfNull(abonnement.IdModifResiliation);
                return;
            }

            // These three values are the same ones the DTO-to-model Map produces for null columns,
            // so the cleared state looks the same whether it is read back or written.
            abonnement.DateResiliation = MinDateValue;
            abonnement.DateFinAbonnement = MinDateValue;
            abonnement.IdModifResiliation = 0;
        }

        /// <summary>
        /// The name is uppercased before any lookup, so CheckNomModeleInexistant and
        /// GetModeleAbonnementByNameThrowExceptionIfNull always receive uppercase names. A model
        /// subscription needs a new name of at most 10 characters. Any other subscription either
        /// has no model (null) or must name an existing model for the same kind of third party.
        /// </summary>
        private void CheckOrInitializeModele(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            var isAbonnementModele = abonnement.AbonnementType == AbonnementType.Modele;
            // The emptiness flag is taken before uppercasing. A string of only spaces counts as
            // empty: it is not uppercased, and it ends up either rejected or set to null.
            var isModeleStringEmpty = String.IsNullOrWhiteSpace(abonnement.Modele);

            if (!isModeleStringEmpty)
                abonnement.Modele = abonnement.Modele.ToUpperInvariant();

            if (isAbonnementModele)
            {
                if (isModeleStringEmpty)
                    throw new ArgumentException("La propriété Modele' est requise sur un abonnement modèle !");
                // The length is checked after uppercasing and after trimming nothing, so
                // surrounding spaces count toward the 10-character limit.
                if (abonnement.Modele.Length > 10)
                    throw new ArgumentException("La longueur de la propriété Modele '" + abonnement.Modele + "' dépasse 10 caractères !");
                CheckNomModeleInexistant(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
            else
            {
                if (isModeleStringEmpty)
                {
                    // Blank or whitespace text becomes null, so the DTO stores null rather than
                    // spaces. The return skips the existence lookup.
                    abonnement.Modele = null;
                    return;
                }
                GetModeleAbonnementByNameThrowExceptionIfNull(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
        }

        /// <summary>
        /// Reads the six generation trigger days in slot order and passes them to
        /// CheckAndReorderJoursTombee. The result is written back by position. The returned
        /// sequence must hold at least six items, or the indexing throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void CheckOrInitializeJourTombeeGeneration(Abonnement abonnement)
        {
            var jourTombeeGenerationCollection = GetJourTombeGenerationCollection(abonnement);
            var jourTombeeGenerationList = CheckAndReorderJoursTombee(jourTombeeGenerationCollection)
                                                                .ToList();
            abonnement.JourTombeeGeneration1 = jourTombeeGenerationList[0];
            abonnement.JourTombeeGeneration2 = jourTombeeGenerationList[1];
            abonnement.JourTombeeGeneration3 = jourTombeeGenerationList[2];
            abonnement.JourTombeeGeneration4 = jourTombeeGenerationList[3];
            abonnement.JourTombeeGeneration5 = jourTombeeGenerationList[4];
            abonnement.JourTombeeGeneration6 = jourTombeeGenerationList[5];
        }

        /// <summary>
        /// The list order, slot 1 to slot 6, matches the order in which the caller writes the
        /// reordered values back.
        /// </summary>
        private IEnumerable<short> GetJourTombeGenerationCollection(Abonnement abonnement)
        {
            return new List<short>()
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
        /// Applies the same check and reorder to the six delivery trigger days, with the same need
        /// for at least six returned values.
        /// </summary>
        private void CheckOrInitializeJourTombeeLivraison(Abonnement abonnement)
        {
            var jourTombeeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement);
            var jourTombeeLivraisonList = CheckAndReorderJoursTombee(jourTombeeLivraisonCollection)
                                                                .ToList();
            abonnement.JourTombeeLivraison1 = jourTombeeLivraisonList[0];
            abonnement.JourTombeeLivraison2 = jourTombeeLivraisonList[1];
            abonnement.JourTombeeLivraison3 = jourTombeeLivraisonList[2];
            abonnement.JourTombeeLivraison4 = jourTombeeLivraisonList[3];
            abonnement.JourTombeeLivraison5 = jourTombeeLivraisonList[4];
            abonnement.JourTombeeLivraison6 = jourTombeeLivraisonList[5];
        }

        /// <summary>
        /// The list order, slot 1 to slot 6, matches the positional write-back in
        /// CheckOrInitializeJourTombeeLivraison.
        /// </summary>
        private IEnumerable<short> GetJourTombeLivraisonCollection(Abonnement abonnement)
        {
            return new List<short>()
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
        /// Overwrites whatever the caller set. A supplier subscription always takes its price
        /// source from the model. An internal model always takes its accounting category and
        /// discount from the client record, and its due date and rebate from the model.
        /// </summary>
        private void InitializeParametres(Abonnement abonnement)
        {
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
                abonnement.SourceTarif = AbonnementSourceGeneration.Modele;

            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnement.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceEcheance = AbonnementSourceGeneration.Modele;
                abonnement.SourceEscompte = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceRemise = AbonnementSourceGeneration.Modele;
            }
        }

        /// <summary>
        /// The numbering series (souche) is 1-based here. A negative value throws. A positive value
        /// must exist among the sales, purchase or internal series, depending on the kind of third
        /// party. Zero means "not set" and becomes series 1.
        /// </summary>
        private void CheckOrInitializeSouche(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnement.IdSouche < 0)
                throw new ArgumentException(String.Format("La souche {0} est invalide !", abonnement.IdSouche));

            // An AbonnementTypeTiers value outside the three cases has no existence check and
            // keeps its positive IdSouche.
            if (abonnement.IdSouche > 0)
            {
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        var soucheVente = Manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice(abonnement.IdSouche);
                        if (soucheVente == null)
                            throw new ArgumentException(String.Format("La souche de vente {0} n'existe pas !", abonnement.IdSouche));
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        var soucheAchat = Manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice(abonnement.IdSouche);
                        if (soucheAchat == null)
                            throw new ArgumentException(String.Format("La souche d'achat {0} n'existe pas !", abonnement.IdSouche));
                        break;
                    case AbonnementTypeTiers.Interne:
                        var soucheInterne = Manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice(abonnement.IdSouche);
                        if (soucheInterne == null)
                            throw new ArgumentException(String.Format("La souche interne {0} n'existe pas !", abonnement.IdSouche));
                        break;
                }
            }
            else
                abonnement.IdSouche = 1;
        }

        /// <summary>
        /// Builds the business object from a stored row. Null numeric and enum columns become 0,
        /// null dates become MinDateValue, and a null cbModification becomes
        /// DefaultCbModificationDateValue. The creator's name is resolved from cbCreationUser.
        /// AB_Souche is 0-based in the row, so a stored 0, or null, gives IdSouche 1.
        /// </summary>
        private Abonnement Map(Dal._100C_V5.Dto.F_ABONNEMENT f_abonnement)
        {
            var abonnement = new Abonnement()
            {
                SourceCategorieComptable = (AbonnementSourceGeneration)(f_abonnement.AB_CatCompta ?? 0),
                SourceContact = (AbonnementSourceContact)(f_abonnement.AB_Contact ?? 0),
                Contrat = f_abonnement.AB_Contrat,
                DateDebut = f_abonnement.AB_Debut ?? MinDateValue,
                SourceDepot = (AbonnementSourceGeneration)(f_abonnement.AB_Depot ?? 0),
                Duree = f_abonnement.AB_Duree ?? 0,
                SourceEcheance = (AbonnementSourceGeneration)(f_abonnement.AB_Echeance ?? 0),
                SourceEntete = (AbonnementSourceGeneration)(f_abonnement.AB_Entete ?? 0),
                SourceEscompte = (AbonnementSourceGeneration)(f_abonnement.AB_Escompte ?? 0),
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
                TypeReconduction = (AbonnementReconduction)(f_abonnement.AB_Reconduction ?? 0),
                SourceRemise = (AbonnementSourceGeneration)(f_abonnement.AB_Remise ?? 0),
                SourceRepresentant = (AbonnementSourceGeneration)(f_abonnement.AB_Represent ?? 0),
                IdSouche = (short)((f_abonnement.AB_Souche ?? 0) + 1),
                SourceTarif = (AbonnementSourceGeneration)(f_abonnement.AB_Tarif ?? 0),
                AbonnementType = (AbonnementType)(f_abonnement.AB_Type ?? 0),
                TypeDelaiPreavis = (AbonnementDureeDelaiPreavis)(f_abonnement.AB_TypeDelai ?? 0),
                TypeDureeAbonnement = (AbonnementTypeDuree)(f_abonnement.AB_TypeDuree ?? 0),
                TypeGeneration = (AbonnementDateReference)(f_abonnement.AB_TypeGen ?? 0),
                TypeLivraison = (AbonnementDateReference)(f_abonnement.AB_TypeLivr ?? 0),
                TypePeriodicite = (AbonnementTypePeriodicite)(f_abonnement.AB_TypePeriod ?? 0),
                AbonnementTypeTiers = (AbonnementTypeTiers)(f_abonnement.AB_TypeTiers ?? 0),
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

            DateTime? f_abonnementDateFinAbonnement = f_abonnement.AB_FinAbo;

            abonnement.DateFinAbonnement = f_abonnementDateFinAbonnement ?? MinDateValue;

            return abonnement;
        }

        /// <summary>
        /// Builds a fresh row from the business object. It starts from GetNewF_ABONNEMENT and
        /// stamps guidCreateur as the creation user. Enums are cast to short. AB_No is not assigned
        /// from the object's Id.
        /// </summary>
        private Dal._100C_V5.Dto.F_ABONNEMENT Map(Abonnement abonnement, Guid? guidCreateur)
        {
            var f_abonnement = GetNewF_ABONNEMENT();
            f_abonnement.cbCreationUser = guidCreateur;
            f_abonnement.AB_CatCompta = (short)abonnement.SourceCategorieComptable;
            f_abonnement.AB_Contact = (short)abonnement.SourceContact;
            // Contrat and Intitule are passed through TextHelper.LimitText with a limit of 35
            // characters.
            f_abonnement.AB_Contrat = TextHelper.LimitText(abonnement.Contrat, 35);
            f_abonnement.AB_Debut = abonnement.DateDebut;
            f_abonnement.AB_Depot = (short)abonnement.SourceDepot;
            f_abonnement.AB_Duree = abonnement.Duree;
            f_abonnement.AB_Echeance = (short)abonnement.SourceEcheance;
            f_abonnement.AB_Entete = (short)abonnement.SourceEntete;
            f_abonnement.AB_Escompte = (short)abonnement.SourceEscompte;
            f_abonnement.AB_Fin = abonnement.DateFin;
            f_abonnement.AB_Intitule = TextHelper.LimitText(abonnement.Intitule, 35);
            f_abonnement.AB_JourTbGen01 = abonnement.JourTombeeGeneration1;
            f_abonnement.AB_JourTbGen02 = abonnement.JourTombeeGeneration2;
            f_abonnement.AB_JourTbGen03 = abonnement.JourTombeeGeneration3;
            f_abonnement.AB_JourTbGen04 = abonnement.JourTombeeGeneration4;
            f_abonnement.AB_JourTbGen05 = abonnement.JourTombeeGeneration5;
            f_abonnement.AB_JourTbGen06 = abonnement.JourTombeeGeneration6;
            f_abonnement.AB_JourTbLivr01 = abonnement.JourTombeeLivraison1;
            f_abonnement.AB_JourTbLivr02 = abonnement.JourTombeeLivraison2;
            f_abonnement.AB_JourTbLivr03 = abonnement.JourTombeeLivraison3;
            f_abonnement.AB_JourTbLivr04 = abonnement.JourTombeeLivraison4;
            f_abonnement.AB_JourTbLivr05 = abonnement.JourTombeeLivraison5;
            f_abonnement.AB_JourTbLivr06 = abonnement.JourTombeeLivraison6;
            f_abonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;
            f_abonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;
            f_abonnement.AB_Periodicite = abonnement.Periodicite;
            f_abonnement.AB_PieceGen = abonnement.TypePieceGeneree;
            f_abonnement.AB_Reconduction = (short)abonnement.TypeReconduction;
            f_abonnement.AB_Remise = (short)abonnement.SourceRemise;
            f_abonnement.AB_Represent = (short)abonnement.SourceRepresentant;
            // Reverses the +1 done when reading, so IdSouche 1 is stored as 0.
            // CheckOrInitializeSouche turns a 0 into 1 first, so the stored value does not go
            // below 0 for an object that passed that check.
            f_abonnement.AB_Souche = (short)(abonnement.IdSouche - 1);
            f_abonnement.AB_Tarif = (short)abonnement.SourceTarif;
            f_abonnement.AB_Type = (short)abonnement.AbonnementType;
            f_abonnement.AB_TypeDelai = (short)abonnement.TypeDelaiPreavis;
            f_abonnement.AB_TypeDuree = (short)abonnement.TypeDureeAbonnement;
            f_abonnement.AB_TypeGen = (short)abonnement.TypeGeneration;
            f_abonnement.AB_TypeLivr = (short)abonnement.TypeLivraison;
            f_abonnement.AB_TypePeriod = (short)abonnement.TypePeriodicite;
            f_abonnement.AB_TypeTiers = (short)abonnement.AbonnementTypeTiers;
            f_abonnement.CT_Num = abonnement.NumeroTiers;
            f_abonnement.AB_Delai = abonnement.DelaiPreavis;
            f_abonnement.AB_Modele = abonnement.Modele;
            // A subscription that is not being terminated stores MinDateValue here, not null,
            // because CheckOrInitializeResiliationData has already reset it.
            f_abonnement.AB_Resiliation = abonnement.DateResiliation;
            f_abonnement.AB_Motif = abonnement.IdModifResiliation;
            f_abonnement.AB_Delai = abonnement.DelaiPreavis;
            f_abonnement.AB_FinAbo = abonnement.DateFinAbonnement;
            return f_abonnement;
        }
    }
}
