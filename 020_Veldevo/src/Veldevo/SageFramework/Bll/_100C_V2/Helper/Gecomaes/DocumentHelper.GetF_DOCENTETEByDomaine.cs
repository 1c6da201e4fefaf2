/*
 * Builds Sage document header entities (F_DOCENTETE) from a business Document, and updates the
 * status and representative fields on an existing header. There is one builder per document
 * family: sales, purchases, stock and internal. Each one starts from GetNewF_DOCENTETE, writes
 * fixed defaults, then overwrites them with document values. A default guarded by a later test
 * survives only when the matching document field is zero, negative or blank. Status and
 * representative updates first convert a loosely typed input, then validate it, and only then
 * write the entity. Conversion and validation failures surface as ArgumentException with a French
 * message.
 */
using Veldevo.SageFramework.Bll._100C_V2.Manager;
using Veldevo.SageFramework.Bll._100C_V2.Manager.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Mapping

        #region Méthodes privées

        /// <summary>
        /// Met à jour les champs concernant le statut
        /// </summary>
        /// <param name="fDocEnTete">Entité Sage</param>
        /// <param name="statut">Valeur du statut</param>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            // Accepts either a ready StatutMotifDevis or a raw status value. In the raw-value
            // fallback the loss motif id is 0.
            StatutMotifDevis statutMotifDevis = ConvertToStatutMotifDevis(statut);
            // DO_Type is read through .Value, which throws InvalidOperationException when the
            // header has no type. The entity must therefore already carry DO_Type before a status
            // update.
            TypeDocument typeDocument = (TypeDocument)fDocEnTete.DO_Type.Value;
            int idMotifPerteDevis = statutMotifDevis.IdMotifPerteDevis;
            // Runs before anything is written, so a rejected status leaves fDocEnTete unchanged.
            CheckStatutPerduMotif(typeDocument, statutMotifDevis.StatutDocument, idMotifPerteDevis);

            int idStatut = (int)statutMotifDevis.StatutDocument;
            // SetStatutDocument decides what actually lands in DO_Statut. The lines below read the
            // field back to confirm the requested value was applied.
            SetStatutDocument(fDocEnTete, idStatut);
            int? val = fDocEnTete.DO_Statut;
            // Copies DO_Statut into a nullable int, keeping null as null, so the comparison below
            // can tell 'no status' from a status.
            int? statutEnregistre = ((val.HasValue) ? new int?((int)val.GetValueOrDefault()) : ((int?)null));
            // Passes only when DO_Statut holds a value equal to idStatut. Example: requesting
            // status 2 while DO_Statut is still 1, or null, throws.
            if (!((statutEnregistre.GetValueOrDefault() == idStatut) & statutEnregistre.HasValue))
            {
                // Both placeholders are filled from enum casts, so each prints as its member name
                // when the number matches a member, otherwise as the bare number.
                string message_0 = "Le statut n'a pas été modifié ! Le circuit de validation des '{0}' ne gère pas le statut '{1}' !";
                throw new ArgumentException(string.Format(message_0, ((TypeDocument)fDocEnTete.DO_Type.Value), ((StatutDocument)idStatut)));
            }
        }

        /// <summary>
        /// Vérifie les statut perdu/motif (V6 seulement)
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="statutDocument"></param>
        /// <param name="idMotifPerteDevis"></param>
        private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, int idMotifPerteDevis)
        {
            // Perdu is rejected outright, with the configured Sage version in the message. Every
            // other status passes; typeDocument and idMotifPerteDevis are not consulted by this
            // check.
            if (statutDocument == StatutDocument.Perdu ||
                false)
            {
                throw new ArgumentException(string.Format("Le statut {0} n'existe pas dans la version {1} de Sage !", statutDocument, VersionSageString));
            }
        }

        /// <summary>
        /// Convertit un valeur en statut du document
        /// </summary>
        /// <remarks>
        /// Soit la valeur suit les conventions du contrat de service, en remarque ci-dessous
        /// Soit l'utilisateur a affecté directement l'énumération sur la propriété "Statut" du document
        /// </remarks>
        /// <param name="statut"></param>
        /// <returns></returns>
        private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            try
            {
                // Succeeds when the boxed value is a StatutMotifDevis. An incompatible type makes
                // the cast throw, and the catch below rebuilds the pair from a raw status id.
                return (StatutMotifDevis)statut;
            }
            catch
            {
                // On cherche à récupérer l'id du statut
                int idStatut = ConvertToIdStatut(statut);

                // Casting an int to StatutDocument does not validate the number. An id with no
                // matching member still yields a StatutDocument carrying that number, and it
                // reaches the read-back check in MapUpdateChampsStatut.
                try
                {
                    // On sait toujours faire la conversion, puisque dans le contrat de service...
                    StatutDocument statutDocument = (StatutDocument)idStatut;

                    // A raw status carries no motif, so the loss motif is 0, narrowed to short in
                    // the initializer below.
                    int idMotifPerteDevis = 0;

                    return new StatutMotifDevis()
                    {
                        StatutDocument = statutDocument,
                        IdMotifPerteDevis = (short)idMotifPerteDevis
                    };
                }
                catch
                {
                    throw new ArgumentException("Impossibilité de déterminer la valeur de statut");
                }
            }
        }

        /// <summary>
        /// Retourne en remarque le mapping pour les statuts
        /// </summary>
        /// <param name="statut"></param>
        /// <returns></returns>
        private int ConvertToIdStatut(object statut)
        {
            // -1 is only an initial value; every path below either overwrites it or throws.
            int idStatut = -1;
            // First unboxes as StatutDocument. The runtime also allows a boxed int here, because
            // an enum unboxes from its underlying type. Null or any other boxed type throws and
            // moves on to the plain int attempt.
            try
            {
                // Attention, pour certains type de document, les statuts doivent avoir certaines valeurs !
                //
                // Si on ne peut pas les déterminer alors il faudra gérer cela dans l'update des docs

                idStatut = (int)(StatutDocument)statut;
            }
            catch
            {
                try
                {
                    // A second unboxing attempt as int. A boxed long, short or string fails here
                    // as well, so only values boxed as StatutDocument or int are accepted. A boxed
                    // 2L, for example, is rejected even though its value fits.
                    idStatut = (int)statut;
                }
                catch
                {
                    throw new ArgumentException(string.Format("Impossibilité de déterminer le statut à partir de la valeur '{0}' !", statut));
                }
            }
            return idStatut;
        }

        /// <summary>
        /// Vérifie l'id collaborateur, et met à jour les champs concernant le collaborateur
        /// </summary>
        /// <param name="fDocEnTete">Entité Sage</param>
        /// <param name="value">Valeur du représentant</param>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            // Conversion comes first, so a non-numeric value is rejected before the collaborator
            // check is reached.
            int idCollaborateur = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        /// <summary>
        /// Affecte les champs relatif au collaborateur
        /// </summary>
        /// <param name="fDocEnTete">Entité Sage à mapper</param>
        /// <param name="idCollaborateur">Id collaborateur</param>
        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            // Si le contrôle est mauvais, cela va renvoyer une exception. Dans le cas contraire il n'y a pas de return
            CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());

            // The collaborator check receives the domain from DO_Domaine, with a missing domain
            // read as 0. The header's domain must already be set for the check to validate against
            // the right domain.
            fDocEnTete.CO_No = idCollaborateur;
        }

        /// <summary>
        /// Retourne le collaborateur pour le mapping
        /// </summary>
        /// <param name="value">Valeur du représentant</param>
        private int CheckRepresentant(object value)
        {
            try
            {
                // Convert.ToInt32 returns 0 for null, parses numeric strings ("12" gives 12) and
                // rounds fractional numbers. A null representative therefore reaches the
                // collaborator check as id 0.
                return Convert.ToInt32(value);
            }
            catch
            {
                // Format and overflow errors alike end here, for example "abc" or a value above
                // int.MaxValue. The original exception is not kept as the inner exception.
                throw new ArgumentException(string.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}'.", value));
            }
        }

        /// <summary>
        /// Réalise un mappage en Dal des devis, commandes, bl, etc.
        /// </summary>
        /// <param name="document">Entité Métier</param>
        /// <param name="guidCreateur">Id du document QS à insérer</param>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Fields not assigned below keep whatever GetNewF_DOCENTETE initialised them to.
            F_DOCENTETE f_DOCENTETE = GetNewF_DOCENTETE();

            // Domain and type are narrowed to short. DO_Type later drives MapUpdateChampsStatut
            // when the header is updated.
            f_DOCENTETE.DO_Domaine = (short)document.Domaine;
            f_DOCENTETE.DO_Type = (short)document.TypeDocument;

            // Onglet : Document

            if (document.TypeDocument == TypeDocument.FactureVente)
                f_DOCENTETE.DO_Provenance = (short?)document.Provenance;
            else
            {
                // Only FactureVente keeps the document's provenance; every other sales type stores
                // 0.
                f_DOCENTETE.DO_Provenance = 0;
                // Also rewrites the caller's Document. For any type but FactureVente its
                // Provenance becomes Normale, and the caller still sees that value after this
                // returns.
                document.Provenance = ProvenanceDocument.Normale;
            }
            f_DOCENTETE.DO_Cloture = 0;
            f_DOCENTETE.DO_Colisage = 1;
            // Builds a nine-character time string from the current clock. At 14:05:09 this gives
            // "000140509". All four builders use the same format.
            f_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            f_DOCENTETE.DO_Ecart = 0;
            f_DOCENTETE.DO_Imprim = 0;
            // Empty placeholder, replaced by document.Reference further down.
            f_DOCENTETE.DO_Ref = string.Empty;
            f_DOCENTETE.DO_Reliquat = 0;
            f_DOCENTETE.DO_Souche = 0;
            f_DOCENTETE.DO_Transfere = 0;
            f_DOCENTETE.DO_TypeColis = 1;
            f_DOCENTETE.DO_Ventile = 0;
            f_DOCENTETE.CO_NoCaissier = 0;
            f_DOCENTETE.DO_Attente = 0;
            f_DOCENTETE.DO_NoWeb = string.Empty;

            // Sets the DO_Regime/DO_Transaction pair by type. Ordinary sales documents get 21/11;
            // returns and credit notes get 25/21. Types not listed keep the values from
            // GetNewF_DOCENTETE.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureComptabiliseeVente:
                    f_DOCENTETE.DO_Regime = 21;
                    f_DOCENTETE.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    f_DOCENTETE.DO_Regime = 25;
                    f_DOCENTETE.DO_Transaction = 21;
                    break;
                // À part, car elles peuvent-être issues de BL ou de factures...
                case TypeDocument.FactureVente:

                    // For a FactureVente the pair follows provenance rather than type. Normale
                    // matches ordinary sales documents; return and credit-note provenances match
                    // returns. Any other provenance leaves both fields untouched.
                    switch (document.Provenance)
                    {
                            // On s'inspire de gercomaes
                            case ProvenanceDocument.Normale:
                                f_DOCENTETE.DO_Regime = 21;
                                f_DOCENTETE.DO_Transaction = 11;
                                break;
                            case ProvenanceDocument.FactureDeRetour:
                            case ProvenanceDocument.FactureAvoir:
                                f_DOCENTETE.DO_Regime = 25;
                                f_DOCENTETE.DO_Transaction = 21;
                                break;
                    }
                    break;
            }
            // Dates are truncated to the start of the day, while DO_Heure above carries the time
            // of creation separately.
            f_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            f_DOCENTETE.DO_Ref = document.Reference;
            f_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            
            f_DOCENTETE.DO_Coord01 = document.Donnee1;
            f_DOCENTETE.DO_Coord02 = document.Donnee2;
            f_DOCENTETE.DO_Coord03 = document.Donnee3;
            f_DOCENTETE.DO_Coord04 = document.Donnee4;
            // Replaces the defaults written at the top: a printed document gets DO_Imprim 1, and
            // DO_Colisage takes NbColis unchecked.
            f_DOCENTETE.DO_Imprim = (short?)((document.EstImprime) ? 1 : 0);
            f_DOCENTETE.DO_Colisage = document.NbColis;
            f_DOCENTETE.DO_Contact = document.Contact;

            // Onglet : Tiers

            MapInfoFromF_COMPTET(f_DOCENTETE, document.NumeroTiers);

            // These tests come after MapInfoFromF_COMPTET. If that call filled these fields, a
            // positive id on the document still takes precedence; zero or a negative id keeps the
            // earlier value.
            if (document.IdCategorieComptable > 0)
                f_DOCENTETE.N_CatCompta = document.IdCategorieComptable;
            if (document.IdCategorieTarifaire > 0)
                f_DOCENTETE.DO_Tarif = document.IdCategorieTarifaire;

            // A count below 1 leaves DO_NbFacture as initialised.
            if (document.NbFactures >= (short)1)
                f_DOCENTETE.DO_NbFacture = document.NbFactures;

            // With no address id, the tiers' main address is looked up. A positive id replaces it
            // in the delivery section below. A negative id leaves LI_No as GetNewF_DOCENTETE set
            // it.
            if (document.IdAdresseLivraison == 0)
            {
                int? LI_No = GetAdressePrincipale(document.NumeroTiers);
                f_DOCENTETE.LI_No = LI_No;
            }

            // Status is applied with setSouche: true before the souche override below. A positive
            // IdSouche is stored minus one (IdSouche 3 gives DO_Souche 2) and replaces whatever
            // souche this call writes.
            SetStatutDocument(f_DOCENTETE, (int)document.Statut, setSouche: true);

            // Onglet : Expédition

            // Mode d'expédition
            if (document.IdModeExpedition > 0)
                f_DOCENTETE.DO_Expedit = document.IdModeExpedition;

            // DO_Expedit is assigned just before this call, so MapInfoExpedition sees the
            // document's shipping mode already on the entity. useSageProcess is passed through
            // unchanged.
            MapInfoExpedition(f_DOCENTETE, document, useSageProcess);

            // Langue
            // (La langue ne passe pas par la procédure !)
            if (!useSageProcess)
                f_DOCENTETE.DO_Langue = (short?)(int)document.Langue;

            // Souche
            if (document.IdSouche > 0)
                f_DOCENTETE.DO_Souche = (short?)(document.IdSouche - 1);

            // Onglet : Livraison
            if (document.TypeDocument == TypeDocument.FactureVente)
                f_DOCENTETE.DO_DateLivrRealisee = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();


            // Onglet : Comptabilité
            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
                f_DOCENTETE.CA_Num = document.SectionAnalytique;

            // Onglet : Responsabilité
            if (document.IdCollaborateur > 0)
                f_DOCENTETE.CO_No = document.IdCollaborateur;

            // Onglet : Transport
            if (document.IdConditionLivraison > 0)
                f_DOCENTETE.DO_Condition = document.IdConditionLivraison;

            // Onglet : Logistique
            if (document.IdDepot > 0)
                f_DOCENTETE.DE_No = document.IdDepot;

            // Onglet livraison
            if (document.IdAdresseLivraison > 0)
                f_DOCENTETE.LI_No = document.IdAdresseLivraison;

            // Onglet financier
            if (document.TauxEscompte > 0)
                f_DOCENTETE.DO_TxEscompte = document.TauxEscompte;

            // Currency fields change only for a positive IdDevise. The rate comes from the
            // document when positive, otherwise from GetCoursDevise converted to decimal. Example:
            // IdDevise 2 with CoursDevise 0 stores the rate GetCoursDevise(2) returns.
            if (document.IdDevise > 0)
            {
                f_DOCENTETE.DO_Devise = document.IdDevise;

                if (document.CoursDevise > 0)
                    f_DOCENTETE.DO_Cours = document.CoursDevise;
                else
                    f_DOCENTETE.DO_Cours = (decimal)GetCoursDevise(document.IdDevise);
            }

            // Onglet règlement
            f_DOCENTETE.MR_No = document.IdModeleReglement;

            // The test is IsNullOrEmpty, not IsNullOrWhiteSpace. An empty payer falls back to
            // NumeroTiers, but a payer made of spaces is stored as is.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
                f_DOCENTETE.CT_NumPayeur = document.NumeroTiers;
            else
                f_DOCENTETE.CT_NumPayeur = document.NumeroTiersPayeur;

            // Onglet : Documents liés

            // Avec les procédures Sage, ce n'est pas possible d'affecter
            f_DOCENTETE.DO_Piece = document.NumeroDocument;

            // Onglet : Autres
            if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                f_DOCENTETE.CT_NumCentrale = document.NumeroCentraleAchat;

            // Sales, purchase and internal headers end with DO_Escompte 1, while the stock builder
            // writes 0.
            f_DOCENTETE.DO_Escompte = 1;

            return f_DOCENTETE;
        }

        /// <summary>
        /// Réalise un mappage en Dal des factures d'achats
        /// </summary>
        /// <param name="document">Entité Métier</param>
        /// <param name="guidCreateur">Id du document QS à insérer</param>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Follows the sales builder's order, but with purchase defaults: DO_Expedit, DO_Period
            // and DO_Tarif start at 1, and LI_No at 0.
            F_DOCENTETE f_DOCENTETE = GetNewF_DOCENTETE();

            f_DOCENTETE.DO_Domaine = (short)document.Domaine;
            f_DOCENTETE.DO_Type = (short)document.TypeDocument;

            // Onglet : Document

            if (document.TypeDocument == TypeDocument.FactureAchat)
                f_DOCENTETE.DO_Provenance = (short?)document.Provenance;
            else
                f_DOCENTETE.DO_Provenance = 0;
            // Unlike the sales builder, a non-invoice purchase document keeps its own Provenance
            // value on the Document; only the entity gets 0.
            f_DOCENTETE.DO_Cloture = 0;
            f_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            f_DOCENTETE.DO_Colisage = 1;
            f_DOCENTETE.DO_Ecart = 0;
            f_DOCENTETE.DO_Expedit = 1;
            f_DOCENTETE.DO_Imprim = 0;
            f_DOCENTETE.DO_Period = 1;
            f_DOCENTETE.DO_Ref = string.Empty;
            f_DOCENTETE.DO_Reliquat = 0;
            f_DOCENTETE.DO_Souche = 0;
            f_DOCENTETE.DO_Tarif = 1;
            f_DOCENTETE.DO_Transfere = 0;
            f_DOCENTETE.DO_TypeColis = 1;
            f_DOCENTETE.DO_Ventile = 0;
            f_DOCENTETE.LI_No = 0;
            f_DOCENTETE.CO_NoCaissier = 0;
            f_DOCENTETE.DO_Attente = 0;
            f_DOCENTETE.DO_NoWeb = string.Empty;

            // Ordinary purchase documents get the 11/11 pair; returns and credit notes get 25/21.
            // Unlisted types keep the values from GetNewF_DOCENTETE.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                    f_DOCENTETE.DO_Regime = 11;
                    f_DOCENTETE.DO_Transaction = 11;
                    break;

                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    f_DOCENTETE.DO_Regime = 25;
                    f_DOCENTETE.DO_Transaction = 21;
                    break;

                // À part, car elles peuvent-être issues de BL ou de factures...
                case TypeDocument.FactureAchat:
                    // A FactureAchat takes its pair from provenance. Any provenance other than the
                    // three listed leaves both fields untouched.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            f_DOCENTETE.DO_Regime = 11;
                            f_DOCENTETE.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            f_DOCENTETE.DO_Regime = 25;
                            f_DOCENTETE.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            f_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            f_DOCENTETE.DO_Ref = document.Reference;
            f_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

            f_DOCENTETE.DO_Coord01 = document.Donnee1;
            f_DOCENTETE.DO_Coord02 = document.Donnee2;
            f_DOCENTETE.DO_Coord03 = document.Donnee3;
            f_DOCENTETE.DO_Coord04 = document.Donnee4;
            // Document values replace the defaults from here on. The invoice count just below is
            // copied without the sales builder's >= 1 test, so 0 is stored as 0.
            f_DOCENTETE.DO_Imprim = (short?)((document.EstImprime) ? 1 : 0);
            // Nb factures
            f_DOCENTETE.DO_NbFacture = document.NbFactures;

            f_DOCENTETE.DO_Colisage = document.NbColis;
            f_DOCENTETE.DO_Contact = document.Contact;

            // Onglet : Tiers
            MapInfoFromF_COMPTET(f_DOCENTETE, document.NumeroTiers);

            // No tarif category or delivery address is read from the document in this builder.
            // DO_Tarif stays 1 and LI_No stays 0 from the defaults.
            if (document.IdCategorieComptable > 0)
                f_DOCENTETE.N_CatCompta = document.IdCategorieComptable;

            // As in the sales builder, a positive IdSouche set further down replaces any souche
            // written by this status call.
            SetStatutDocument(f_DOCENTETE, (int)document.Statut, setSouche: true);

            // Onglet : Expédition

            // Mode d'expédition
            if (document.IdModeExpedition > 0)
                f_DOCENTETE.DO_Expedit = document.IdModeExpedition;

            // The document's shipping mode is already on the entity when MapInfoExpedition runs.
            MapInfoExpedition(f_DOCENTETE, document, useSageProcess);

            // Langue
            // (La langue ne passe pas par la procédure !)
            if (!useSageProcess)
                f_DOCENTETE.DO_Langue = (short?)(int)document.Langue;

            // Souche
            if (document.IdSouche > 0)
                f_DOCENTETE.DO_Souche = (short?)(document.IdSouche - 1);

            // Onglet : Comptabilité
            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
                f_DOCENTETE.CA_Num = document.SectionAnalytique;

            // Onglet : Responsabilité
            if (document.IdCollaborateur > 0)
                f_DOCENTETE.CO_No = document.IdCollaborateur;

            // Onglet : Transport
            if (document.IdConditionLivraison > 0)
                f_DOCENTETE.DO_Condition = document.IdConditionLivraison;

            // Onglet : Logistique
            if (document.IdDepot > 0)
                f_DOCENTETE.DE_No = document.IdDepot;

            // Onglet financier
            if (document.TauxEscompte > 0)
                f_DOCENTETE.DO_TxEscompte = document.TauxEscompte;

            // Same currency rule as the sales builder: a positive CoursDevise wins, otherwise the
            // rate comes from GetCoursDevise.
            if (document.IdDevise > 0)
            {
                f_DOCENTETE.DO_Devise = document.IdDevise;

                if (document.CoursDevise > 0)
                    f_DOCENTETE.DO_Cours = document.CoursDevise;
                else
                    f_DOCENTETE.DO_Cours = (decimal)GetCoursDevise(document.IdDevise);
            }

            // Onglet règlement
            f_DOCENTETE.MR_No = document.IdModeleReglement;

            // An empty payer falls back to NumeroTiers.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
                f_DOCENTETE.CT_NumPayeur = document.NumeroTiers;
            else
                f_DOCENTETE.CT_NumPayeur = document.NumeroTiersPayeur;

            // Onglet : Documents liés

            // Avec les procédures Sage, ce n'est pas possible d'affecter
            f_DOCENTETE.DO_Piece = document.NumeroDocument;

            // Onglet : Autres

            f_DOCENTETE.DO_Escompte = 1;

            return f_DOCENTETE;
        }

        /// <summary>
        /// Réalise un mappage en Dal des documents relatif aux stocks (bon de préparation, entrée, sortie, etc)
        /// </summary>
        /// <param name="document">Entité Métier</param>
        /// <param name="guidCreateur">Id du document QS à insérer</param>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Unlike the other builders, nearly every header field is reset explicitly, and no
            // tiers lookup, status call or souche logic runs, so DO_Statut stays 0. Only the
            // tiers, dates, reference, printed flag and piece number come from the document.
            F_DOCENTETE f_DOCENTETE = GetNewF_DOCENTETE();

            f_DOCENTETE.DO_Domaine = (short)document.Domaine;
            f_DOCENTETE.DO_Type = (short)document.TypeDocument;

            // Onglet : Document

            f_DOCENTETE.DO_Provenance = 0;
            f_DOCENTETE.DO_Cloture = 0;
            f_DOCENTETE.DO_Colisage = 1;
            f_DOCENTETE.DO_BLFact = 0;
            f_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            f_DOCENTETE.CA_Num = string.Empty;
            f_DOCENTETE.CG_Num = null;
            f_DOCENTETE.CT_NumPayeur = null;
            f_DOCENTETE.DE_No = 0;
            f_DOCENTETE.DO_BLFact = 0;
            f_DOCENTETE.DO_Condition = 0;
            f_DOCENTETE.DO_Cours = 0;
            f_DOCENTETE.DO_Devise = 0;
            f_DOCENTETE.DO_Ecart = 0;
            f_DOCENTETE.DO_Expedit = 0;
            f_DOCENTETE.DO_Imprim = 0;
            f_DOCENTETE.DO_Langue = 0;
            f_DOCENTETE.DO_NbFacture = 0;
            f_DOCENTETE.DO_Period = 0;
            f_DOCENTETE.DO_Ref = string.Empty;
            f_DOCENTETE.DO_Reliquat = 0;
            f_DOCENTETE.DO_Souche = 0;
            f_DOCENTETE.DO_Statut = 0;
            f_DOCENTETE.DO_Tarif = 0;
            f_DOCENTETE.DO_Transfere = 0;
            f_DOCENTETE.DO_TxEscompte = 0;
            f_DOCENTETE.DO_TypeColis = 1;
            f_DOCENTETE.DO_Ventile = 0;
            f_DOCENTETE.LI_No = 0;
            f_DOCENTETE.N_CatCompta = 0;
            f_DOCENTETE.CO_No = 0;
            f_DOCENTETE.CO_NoCaissier = 0;
            f_DOCENTETE.DO_Attente = 0;
            f_DOCENTETE.DO_NoWeb = string.Empty;
            f_DOCENTETE.DO_Regime = 0;
            f_DOCENTETE.DO_Transaction = 0;

            // Le tiers = le dépot
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                // For a depot-to-depot transfer, tiers and depot swap roles. NumeroTiers must hold
                // a numeric depot number: a non-numeric string throws FormatException, and null
                // gives 0. Example: NumeroTiers "3" with IdDepot 1 gives DE_No 3 and DO_Tiers "1".
                f_DOCENTETE.DE_No = Convert.ToInt32(document.NumeroTiers);
                f_DOCENTETE.DO_Tiers = document.IdDepot.ToString();
            }
            else
                f_DOCENTETE.DO_Tiers = document.NumeroTiers;

            // Only the three fabrication types get a delivery date. Other stock documents keep
            // whatever GetNewF_DOCENTETE gave DO_DateLivr.
            if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock
                || document.TypeDocument == TypeDocument.OrdreDeFabricationStock
                || document.TypeDocument == TypeDocument.BonDeFabricationStock)
                f_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

            // The document date is stored without its time; DO_Heure above keeps the creation
            // time.
            f_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            f_DOCENTETE.DO_Ref = document.Reference;

            // Replaces the 0 written above with 1 for a printed document.
            f_DOCENTETE.DO_Imprim = (short?)((document.EstImprime) ? 1 : 0);

            // Onglet : Tiers

            f_DOCENTETE.DO_Piece = document.NumeroDocument;

            // Onglet : Autres

            f_DOCENTETE.DO_Escompte = 0;

            return f_DOCENTETE;
        }

        /// <summary>
        /// Réalise un mappage en Dal des documents détournés comme les transformations, transfe, etc.
        /// </summary>
        /// <param name="document">Entité Métier</param>
        /// <param name="guidCreateur">Id du document QS à insérer</param>
        private F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Uses the sales defaults plus N_CatCompta 1 and DO_BLFact 0. A final branch for
            // SaisieDuRealise clears the tiers-related fields filled in between.
            F_DOCENTETE f_DOCENTETE = GetNewF_DOCENTETE();

            f_DOCENTETE.DO_Domaine = (short)document.Domaine;
            f_DOCENTETE.DO_Type = (short)document.TypeDocument;

            // Onglet : Document

            f_DOCENTETE.DO_Provenance = 0;
            f_DOCENTETE.DO_Cloture = 0;
            f_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            f_DOCENTETE.DO_Colisage = 1;
            f_DOCENTETE.DO_Ecart = 0;
            f_DOCENTETE.DO_Imprim = 0;
            f_DOCENTETE.DO_Ref = string.Empty;
            f_DOCENTETE.DO_Reliquat = 0;
            f_DOCENTETE.DO_Souche = 0;
            f_DOCENTETE.DO_Transfere = 0;
            f_DOCENTETE.DO_TypeColis = 1;
            f_DOCENTETE.DO_Ventile = 0;
            f_DOCENTETE.CO_NoCaissier = 0;
            f_DOCENTETE.DO_Attente = 0;
            f_DOCENTETE.DO_NoWeb = string.Empty;
            // Default category 1. It is replaced below by any non-zero IdCategorieComptable,
            // negative ids included, unlike the > 0 test in the sales and purchase builders.
            f_DOCENTETE.N_CatCompta = 1;
            f_DOCENTETE.DO_BLFact = 0;
            // regime et transaction bloqués dans les procédures Sage
            f_DOCENTETE.DO_Regime = 0;
            f_DOCENTETE.DO_Transaction = 0;

            f_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            f_DOCENTETE.DO_Ref = document.Reference;
            f_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            f_DOCENTETE.DO_Coord01 = document.Donnee1;
            f_DOCENTETE.DO_Coord02 = document.Donnee2;
            f_DOCENTETE.DO_Coord03 = document.Donnee3;
            f_DOCENTETE.DO_Coord04 = document.Donnee4;
            f_DOCENTETE.DO_Imprim = (short?)((document.EstImprime) ? 1 : 0);
            f_DOCENTETE.DO_Contact = document.Contact;

            // Onglet : Tiers
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
                MapInfoFromF_COMPTET(f_DOCENTETE, document.NumeroTiers);

            // A positive tarif category replaces whatever the tiers mapping above left in
            // DO_Tarif.
            if (document.IdCategorieTarifaire > 0)
                f_DOCENTETE.DO_Tarif = document.IdCategorieTarifaire;
            // Categorie comptable
            // A gérer normalement par Sage dans le MapInfoFromF_COMPTET, mais bug de Sage pour certaines catégories comptables
            if (document.IdCategorieComptable != 0)
                f_DOCENTETE.N_CatCompta = document.IdCategorieComptable;

            // A count below 1 leaves DO_NbFacture as initialised.
            if (document.NbFactures >= (short)1)
                f_DOCENTETE.DO_NbFacture = document.NbFactures;

            // The main-address lookup also runs for SaisieDuRealise, but the final branch then
            // resets LI_No to 0 for that type.
            if (document.IdAdresseLivraison == 0)
            {
                int? LI_No = GetAdressePrincipale(document.NumeroTiers);
                f_DOCENTETE.LI_No = LI_No;
            }

            // A positive IdSouche further down replaces any souche written by this status call.
            SetStatutDocument(f_DOCENTETE, (int)document.Statut, setSouche: true);

            // Onglet : Expédition

            // Langue
            // (La langue ne passe pas par la procédure !)
            if (!useSageProcess)
                f_DOCENTETE.DO_Langue = (short?)(int)document.Langue;

            // Souche
            if (document.IdSouche > 0)
                f_DOCENTETE.DO_Souche = (short?)(document.IdSouche - 1);

            // Onglet : Comptabilité
            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
                f_DOCENTETE.CA_Num = document.SectionAnalytique;

            // Onglet : Responsabilité
            if (document.IdCollaborateur > 0)
                f_DOCENTETE.CO_No = document.IdCollaborateur;

            // Onglet : Logistique
            if (document.IdDepot > 0)
                f_DOCENTETE.DE_No = document.IdDepot;

            // Onglet : Transport

            // Mode d'expédition
            if (document.IdModeExpedition > 0)
                f_DOCENTETE.DO_Expedit = document.IdModeExpedition;

            // Condition livraison
            if (document.IdConditionLivraison > 0)
                f_DOCENTETE.DO_Condition = document.IdConditionLivraison;

            // /!\ Onglet livraison
            if (document.IdAdresseLivraison > 0)
                f_DOCENTETE.LI_No = document.IdAdresseLivraison;

            // Onglet financier
            if (document.IdDevise > 0)
            {
                // The currency id is stored first; the rate comes from the document when positive,
                // otherwise from GetCoursDevise.
                f_DOCENTETE.DO_Devise = document.IdDevise;

                if (document.CoursDevise > 0)
                    f_DOCENTETE.DO_Cours = document.CoursDevise;
                else
                    f_DOCENTETE.DO_Cours = (decimal)GetCoursDevise(document.IdDevise);
            }

            // Payer falls back to NumeroTiers when null or empty. For SaisieDuRealise this is
            // undone below.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
                f_DOCENTETE.CT_NumPayeur = document.NumeroTiers;
            else
                f_DOCENTETE.CT_NumPayeur = document.NumeroTiersPayeur;

            // Onglet : Documents liés

            // Avec les procédures Sage, ce n'est pas possible d'affecter
            f_DOCENTETE.DO_Piece = document.NumeroDocument;

            // Runs last, so for SaisieDuRealise it overrides the fields set above. Tiers, payer,
            // collaborator, address, section, condition, expedition, tarif and central account are
            // cleared, whatever the document held.
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                f_DOCENTETE.DO_NbFacture = 0;
                f_DOCENTETE.CG_Num = null;
                f_DOCENTETE.DO_Tiers = String.Empty;
                f_DOCENTETE.CT_NumPayeur = null;
                f_DOCENTETE.CO_No = 0;
                f_DOCENTETE.LI_No = 0;
                f_DOCENTETE.DO_NbFacture = 0;
                f_DOCENTETE.CA_Num = string.Empty;
                f_DOCENTETE.DO_Colisage = 1;
                f_DOCENTETE.DO_Condition = 0;
                f_DOCENTETE.DO_Expedit = 0;
                f_DOCENTETE.DO_Tarif = 0;
                f_DOCENTETE.CT_NumCentrale = null;
            }
            else
            {
                // Other internal types keep colisage at 1, since NbColis is not read in this
                // builder. They take the central purchase account only when it is not blank.
                f_DOCENTETE.DO_Colisage = 1;

                if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                    f_DOCENTETE.CT_NumCentrale = document.NumeroCentraleAchat;
            }

            // Written after both branches, so every internal type ends with DO_Escompte 1.
            f_DOCENTETE.DO_Escompte = 1;

            return f_DOCENTETE;
        }

        #endregion

        #endregion
    }
}
