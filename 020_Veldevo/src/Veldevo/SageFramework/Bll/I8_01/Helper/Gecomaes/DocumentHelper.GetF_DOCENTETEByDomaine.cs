/*
 * Builds F_DOCENTETE header rows from a DataModel.Document for the sales, purchase, stock and
 * internal domains, and applies status and representative changes to an existing header. Each
 * Get_F_DOCENTETE_* method starts from GetNewF_DOCENTETE, writes fixed defaults, then overwrites
 * them with document values, mostly only when the incoming value is positive or non-blank, so the
 * order of assignments decides which value survives. A status change goes through
 * ConvertToStatutMotifDevis, then CheckStatutPerduMotif, then SetStatutDocument, and the header's
 * DO_Statut is read back afterwards to detect a status the workflow refused. A representative
 * change converts the value to an Int32 and checks the collaborator against the header's domain
 * before CO_No is written. The sales builder can also change the caller's document by resetting
 * its Provenance.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I8_01;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Common.Extensions;

using System.Runtime.InteropServices;

using System.Data.Common;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Applies a requested status to an existing header. The input may be a StatutMotifDevis, a
        /// StatutDocument or an Int32, and any value that cannot be converted ends in an
        /// ArgumentException before the header is touched.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            // Conversion runs first, so a value of an unsupported type fails here and neither the
            // Perdu check nor SetStatutDocument is reached.
            StatutMotifDevis statutEtMotif = ConvertToStatutMotifDevis(statut);
            
            //Vérifie que le statut est bien un statut lors de la perte du devis avec motif        
            CheckStatutPerduMotif(((TypeDocument)fDocEnTete.DO_Type.Value), statutEtMotif.StatutDocument, statutEtMotif.IdMotifPerteDevis);

            // The enum is passed on as its integer value because SetStatutDocument takes an Int32
            // and the value is compared with DO_Statut afterwards.
            Int32 idStatut = (Int32)statutEtMotif.StatutDocument;

            this.SetStatutDocument(fDocEnTete, idStatut, false);

            // SetStatutDocument can return without changing the status. Comparing DO_Statut with
            // the requested id afterwards turns that silent refusal into an exception naming the
            // document type and the requested status.
            if (fDocEnTete.DO_Statut != idStatut)
            {
                throw new System.ArgumentException(String.Format("Le statut n'a pas été modifié ! Le circuit de validation " +
                                                                  "des '{0}' ne gère pas le statut '{1}' !", ((TypeDocument)fDocEnTete.DO_Type.Value), (StatutDocument)idStatut));
            }
        }

        /// <summary>
        /// Fonction permettant de vérifier que le statut passé est un statut 
        /// supporté par l'API ou la version de Sage utilisée.
        /// Elle prend en paramètre le statut a vérifier et le motif si nécessaire
        /// </summary>
        private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, Int32 idMotifPerteDevis)
        {
            // Only Perdu is rejected, whatever the document type or loss reason (the first
            // commit's second status, ENCOURSDOCTYPDIF, names no defined status).
            // Every other status is passed on to SetStatutDocument.
            if (statutDocument == StatutDocument.Perdu)
            {
                // The message reports VersionSageString. Because the check runs before
                // SetStatutDocument in MapUpdateChampsStatut, a Perdu request never reaches the
                // header.
                throw new ArgumentException(String.Format("Le statut {0} n'existe pas dans la version {1} de Sage !", statutDocument, VersionSageString));
            }
        }

        //Ticket 2017-3663: API - Impossible de basculer un document en statut "Traité"
        private StatutMotifDevis ConvertToStatutMotifDevis(Object statut)
        {
            // A StatutMotifDevis passed directly keeps its loss reason. Any other input gets
            // IdMotifPerteDevis 0.
            try
            {
                // When this cast fails for another type, the catch below reads the value as a
                // plain status id instead.
                return (StatutMotifDevis)statut;
            }
            catch
            {
                // ConvertToIdStatut throws its own ArgumentException for unusable input, and that
                // exception is thrown from inside this catch block, so it leaves the method
                // unchanged.
                Int32 idStatut = ConvertToIdStatut(statut);

                try
                {
                    // In C# an enum cast from Int32 accepts any integer, including one with no
                    // named member. For example, 99 becomes an unnamed StatutDocument value, which
                    // then goes on to CheckStatutPerduMotif and SetStatutDocument.
                    StatutDocument statutDocument = (StatutDocument)idStatut;
                    return new StatutMotifDevis {StatutDocument = statutDocument, IdMotifPerteDevis = 0};
                }
                catch
                {
                    throw new System.ArgumentException("Impossibilité de déterminer la valeur de statut");
                }
            }
        }

        /// <summary>
        /// Reads a boxed status as an Int32. A boxed StatutDocument is tried first and a boxed
        /// Int32 second. Anything else, such as the string "5" or null, fails both unboxings and is
        /// reported as an ArgumentException that quotes the value.
        /// </summary>
        private Int32 ConvertToIdStatut(Object statut)
        {
            // The -1 is never returned: each path below either assigns idStatut or throws.
            Int32 idStatut = -1;

            try
            {
                // Unboxing needs the exact boxed type, so a boxed Int32 can fail here and is then
                // handled by the inner attempt.
                idStatut = (Int32)((StatutDocument)statut);
            }
            catch
            {
                //Ticket 2015-13002 :Sage API - Problèmes de compatibilité avec le moteur de workflow BeezUP 
                try
                {
                    idStatut = (Int32)statut;
                }
                catch
                {
                    throw new System.ArgumentException(String.Format("Impossibilité de déterminer le statut à partir de la valeur '{0}' !", statut));
                }
            }

            return idStatut;
        }

        /// <summary>
        /// Converts the incoming value to a collaborator number and then checks and stores it. A
        /// conversion failure therefore stops the call before any lookup is made.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, Object value)
        {
            Int32 idCollaborateur = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        /// <summary>
        /// The collaborator is checked against the header's own domain. A null DO_Domaine is read
        /// as 0 by GetValueOrDefault before the cast to DomaineDocument.
        /// </summary>
        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, Int32 idCollaborateur)
        {
            //Vérifie l'existence du représentant.
            this.CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());

            // CO_No is written only after CheckCollaborateur has returned.
            fDocEnTete.CO_No = idCollaborateur;
        }

        /// <summary>
        /// Convert.ToInt32 accepts numbers and numeric strings. For example, "12" gives 12 and 3.5
        /// rounds to 4, while null gives 0. Non-numeric text and out-of-range values raise
        /// FormatException or OverflowException, which are rethrown as ArgumentException quoting
        /// the value.
        /// </summary>
        private Int32 CheckRepresentant(Object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new System.ArgumentException(String.Format("Impossible de déterminer le numéro du collaborateur à " +
                                                                  "partir de la valeur '{0}'.", value));
            }
        }

        #region Documents de vente (F_DOCLIGNE et F_DOCENTETE).

        /// <summary>
        /// Builds a new sales header. Fixed defaults come first, then the regime and transaction
        /// pair, then the document's fields and MapInfoFromF_COMPTET, and last the conditional
        /// overrides. Because of this order, a positive document id always replaces whatever the
        /// earlier steps left in the same field.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(DataModel.Document document, Nullable<Guid> guidCreateur, bool useSageProcess=true)
        {
            #region Initialisation des champs de la table F_DOCENTETE". 

            //Initialisation.
            F_DOCENTETE F_DOCENTETE = this.GetNewF_DOCENTETE();

            // DO_Domaine and DO_Type are set before anything else, because SetStatutDocument and
            // the type switches below work from the document type.
            F_DOCENTETE.DO_Domaine = (Int16)document.Domaine;
            F_DOCENTETE.DO_Type = (Int16)document.TypeDocument;

            // Pour l'instant tous les inserts via API commerciale sont 'locaux'
            if ((TypeDocument)document.TypeDocument == TypeDocument.FactureVente)
            {
                // The caller's provenance is kept only for FactureVente. Every other sales header is
                // stored with provenance 0.
                F_DOCENTETE.DO_Provenance = (Int16)document.Provenance;
            }
            else
            {
                F_DOCENTETE.DO_Provenance = 0;                              // local (valeur par défaut si autre provenance)
                // The caller's document is also reset to provenance 0. The FactureVente
                // provenance switch below reads this reset value, not the original one.
                document.Provenance = 0;                                    // Cf ticket 2015-10259 : Sage API - Code provenance des documents
            }

            F_DOCENTETE.DO_Cloture = 0;
            F_DOCENTETE.DO_Colisage = 1;
            // Builds a nine-character time from the local clock. For example, 14:05:09 gives
            // "000140509".
            F_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");

            F_DOCENTETE.DO_Ecart = 0;
            F_DOCENTETE.DO_Imprim = 0;
            // DO_Ref is cleared here and overwritten later with document.Reference, so the empty
            // string only stays if Reference is empty.
            F_DOCENTETE.DO_Ref = string.Empty;
            F_DOCENTETE.DO_Reliquat = 0;
            F_DOCENTETE.DO_Souche = 0;
            F_DOCENTETE.DO_Transfere = 0;
            F_DOCENTETE.DO_TypeColis = 1;
            F_DOCENTETE.DO_Ventile = 0;
            F_DOCENTETE.CO_NoCaissier = 0;
            F_DOCENTETE.DO_Attente = 0;
            F_DOCENTETE.DO_NoWeb = string.Empty;

            // Regime and transaction are set as a pair. Returns and financial credit notes share
            // one pair and the other sales types share another. A FactureVente takes its pair
            // from provenance, and any provenance not listed leaves both fields as
            // GetNewF_DOCENTETE set them.
            switch ((TypeDocument)document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureComptabiliseeVente:
                    F_DOCENTETE.DO_Regime = (Int16)21;
                    F_DOCENTETE.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    F_DOCENTETE.DO_Regime = (Int16)25;
                    F_DOCENTETE.DO_Transaction = 21;
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            F_DOCENTETE.DO_Regime = (Int16)21;
                            F_DOCENTETE.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            F_DOCENTETE.DO_Regime = (Int16)25;
                            F_DOCENTETE.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            //Ticket 2015-11653 : Sage API commerciale - Requête sur la date de facture 
            F_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            // Only the date part is kept, so a document dated 14:30 is stored at midnight of the
            // same day.
            F_DOCENTETE.DO_Ref = document.Reference;
            // The delivery date is first passed through GetMinValueOfInvalid and then truncated to
            // the start of the day, like DO_Date.
            F_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            F_DOCENTETE.DO_Coord01 = document.Donnee1;
            F_DOCENTETE.DO_Coord02 = document.Donnee2;
            F_DOCENTETE.DO_Coord03 = document.Donnee3;
            F_DOCENTETE.DO_Coord04 = document.Donnee4;
            // Any earlier value of DO_Imprim is replaced: true gives 1 and false gives 0.
            F_DOCENTETE.DO_Imprim = document.EstImprime ? (Int16)1 : (Int16)0;
            // NbColis replaces the DO_Colisage default of 1 unconditionally, including when it is
            // 0.
            F_DOCENTETE.DO_Colisage = document.NbColis;
            F_DOCENTETE.DO_Contact = document.Contact;

            // Runs after the fixed defaults and before the conditional assignments below. Fields
            // it sets stay as written unless the document supplies a positive or non-blank
            // override afterwards.
            MapInfoFromF_COMPTET(F_DOCENTETE, document.NumeroTiers);

            // A category of 0 or less keeps whatever MapInfoFromF_COMPTET or GetNewF_DOCENTETE
            // left in N_CatCompta.
            if (document.IdCategorieComptable > 0)
            {
                F_DOCENTETE.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.IdCategorieTarifaire > 0)
            {
                F_DOCENTETE.DO_Tarif = document.IdCategorieTarifaire;
            }

            // les factures ont un champ NbFacture
            if (document.NbFactures >= 1)
            {
                F_DOCENTETE.DO_NbFacture = document.NbFactures;
            }

            //Ticket 2017-175 Batch Facturation N'ajoute pas l'adresse de livraison principale du client sur les commandes créées. 
            if (document.IdAdresseLivraison == 0)
            {
                // With no address given, the third party's main address is used. A positive
                // IdAdresseLivraison is applied further down instead, and a negative one leaves
                // LI_No as it was.
                F_DOCENTETE.LI_No = this.GetAdressePrincipale(document.NumeroTiers);
            }

            // The status is applied once the header carries its domain, type and third-party data.
            // The true flag differs from the false passed in MapUpdateChampsStatut.
            SetStatutDocument(F_DOCENTETE, (Int32)document.Statut, true);

            if (document.IdModeExpedition > 0)
            {
                // Set before MapInfoExpedition runs, so anything that method writes to DO_Expedit
                // takes precedence.
                F_DOCENTETE.DO_Expedit = (Int16)document.IdModeExpedition;
            }

            MapInfoExpedition(F_DOCENTETE, document, useSageProcess);
            if (!useSageProcess)
            {
                // The language is copied only when the Sage process is not used. Otherwise
                // DO_Langue keeps the value left by the earlier steps.
                F_DOCENTETE.DO_Langue = (Int16)document.Langue;
            }

            // modif du 03/10/2015
            // on retranche 1 a l'indice de la souche, pour compenser le fait qu'on a ajouté une valeur artificielle en début de liste
            if (document.IdSouche > 0)
            {
                // For example, IdSouche 3 is stored as DO_Souche 2. An IdSouche of 0 or less keeps
                // the default 0 set above.
                F_DOCENTETE.DO_Souche = (Int16)(document.IdSouche - 1);
            }

            if ((TypeDocument)document.TypeDocument == TypeDocument.FactureVente)
            {
                // Only sales invoices carry a realised delivery date, normalised the same way as
                // DO_DateLivr.
                F_DOCENTETE.DO_DateLivrRealisee = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }

            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                F_DOCENTETE.CA_Num = document.SectionAnalytique;
            }

            // A collaborator id of 0 or less keeps the CO_No left by MapInfoFromF_COMPTET or the
            // new row.
            if (document.IdCollaborateur > 0)
            {
                F_DOCENTETE.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                F_DOCENTETE.DO_Condition = (Int16?)document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                F_DOCENTETE.DE_No = document.IdDepot;
            }

            if (document.IdAdresseLivraison > 0)
            {
                F_DOCENTETE.LI_No = document.IdAdresseLivraison;
            }

            if (document.TauxEscompte > 0)
            {
                F_DOCENTETE.DO_TxEscompte = document.TauxEscompte;
            }

            if (document.IdDevise > 0)
            {
                // The currency is set only when IdDevise is positive. The rate then comes from the
                // document when positive, or from GetCoursDevise otherwise, so a rate is never
                // stored without its currency.
                F_DOCENTETE.DO_Devise = (Int16)document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    F_DOCENTETE.DO_Cours = document.CoursDevise;
                }
                else
                {
                    // Ticket 2017-64 : A la mise en place dans Purchase TM, fait en sorte de remplacer par le cours du jour, le taux du jour de la devise utilisée.
                    F_DOCENTETE.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            // Copied unconditionally, so a payment model id of 0 replaces anything set earlier.
            F_DOCENTETE.MR_No = document.IdModeleReglement; 

            // A null or empty payer falls back to the document's own third party, so CT_NumPayeur
            // is always set to one of the two.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                F_DOCENTETE.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                F_DOCENTETE.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            // The piece number is taken as given, even when it is null or empty.
            F_DOCENTETE.DO_Piece = document.NumeroDocument;

            if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                // The purchasing-centre account is written only when non-blank, so a blank value
                // keeps any earlier CT_NumCentrale.
                F_DOCENTETE.CT_NumCentrale = document.NumeroCentraleAchat;
            }
            #endregion

            return F_DOCENTETE;
        }

        #endregion

        #region Documents d'achat (F_DOCLIGNE et F_DOCENTETE).

        /// <summary>
        /// Builds a new purchase header in the same order as the sales builder, with these
        /// differences: the document's provenance is never reset, the regime for ordinary documents
        /// is 11, and DO_Expedit, DO_Period and DO_Tarif default to 1. It does not look up a main
        /// address, price category, delivery address or purchasing centre.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(DataModel.Document document, Nullable<Guid> guidCreateur, bool useSageProcess=true)
        {
            #region Initialisation des champs de la table F_DOCENTETE".

            //Initialisation.
            F_DOCENTETE F_DOCENTETE = this.GetNewF_DOCENTETE();

            F_DOCENTETE.DO_Domaine = (Int16)document.Domaine;
            F_DOCENTETE.DO_Type = (Int16)document.TypeDocument;

            // Pour l'instant tous les inserts via API commerciale sont 'locaux'
            if ((TypeDocument)document.TypeDocument == TypeDocument.FactureAchat)
            {
                // Only purchase invoices keep the caller's provenance. This value also chooses the
                // regime and transaction pair in the switch below.
                F_DOCENTETE.DO_Provenance = (Int16)document.Provenance;
            }
            else
            {
                F_DOCENTETE.DO_Provenance = 0;                              // local (valeur par défaut si autre provenance)
            }

            F_DOCENTETE.DO_Cloture = 0;
            F_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");

            F_DOCENTETE.DO_Colisage = 1;
            F_DOCENTETE.DO_Ecart = 0;
            F_DOCENTETE.DO_Expedit = 1;
            F_DOCENTETE.DO_Imprim = 0;
            F_DOCENTETE.DO_Period = 1;
            F_DOCENTETE.DO_Ref = string.Empty;
            F_DOCENTETE.DO_Reliquat = 0;
            F_DOCENTETE.DO_Souche = 0;
            F_DOCENTETE.DO_Tarif = 1;
            F_DOCENTETE.DO_Transfere = 0;
            F_DOCENTETE.DO_TypeColis = 1;
            F_DOCENTETE.DO_Ventile = 0;
            // LI_No stays 0 because this builder never sets a delivery address.
            F_DOCENTETE.LI_No = 0;
            F_DOCENTETE.CO_NoCaissier = 0;
            F_DOCENTETE.DO_Attente = 0;
            F_DOCENTETE.DO_NoWeb = string.Empty;

            // Regime and transaction are set as a pair. Returns and credit notes share one pair
            // and other purchase types share another. A FactureAchat whose provenance is not
            // listed keeps the values from GetNewF_DOCENTETE.
            switch ((TypeDocument)document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                    F_DOCENTETE.DO_Regime = (Int16)11;
                    F_DOCENTETE.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    F_DOCENTETE.DO_Regime = (Int16)25;
                    F_DOCENTETE.DO_Transaction = 21;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            F_DOCENTETE.DO_Regime = (Int16)11;
                            F_DOCENTETE.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            F_DOCENTETE.DO_Regime = (Int16)25;
                            F_DOCENTETE.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            //Ticket 2015-11653 : Sage API commerciale - Requête sur la date de facture 
            F_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            F_DOCENTETE.DO_Ref = document.Reference;
            F_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            F_DOCENTETE.DO_Coord01 = document.Donnee1;
            F_DOCENTETE.DO_Coord02 = document.Donnee2;
            F_DOCENTETE.DO_Coord03 = document.Donnee3;
            F_DOCENTETE.DO_Coord04 = document.Donnee4;
            F_DOCENTETE.DO_Imprim = document.EstImprime ? (Int16)1 : (Int16)0;
            // Unlike the sales and internal builders, NbFactures is copied even when it is 0.
            F_DOCENTETE.DO_NbFacture = document.NbFactures;
            F_DOCENTETE.DO_Colisage = document.NbColis;
            F_DOCENTETE.DO_Contact = document.Contact;

            MapInfoFromF_COMPTET(F_DOCENTETE, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                F_DOCENTETE.N_CatCompta = document.IdCategorieComptable;
            }

            // Status is applied after MapInfoFromF_COMPTET, as in the sales builder.
            SetStatutDocument(F_DOCENTETE, (Int32)document.Statut, true);

            if (document.IdModeExpedition > 0)
            {
                F_DOCENTETE.DO_Expedit = (Int16)document.IdModeExpedition;
            }            

            MapInfoExpedition(F_DOCENTETE, document, useSageProcess);
            if (!useSageProcess)
            {
                // Ticket 2017-6788 : Sage API Récupération Erreur - Valeur du champ [DO_Langue] incorrête        
                F_DOCENTETE.DO_Langue = (Int16)document.Langue;
            }

            // modif du 03/10/2015
            // on retranche 1 a l'indice de la souche, pour compenser le fait qu'on a ajouté une valeur artificielle en début de liste
            if (document.IdSouche > 0)
            {
                // For example, IdSouche 2 is stored as DO_Souche 1, the same offset as in the
                // sales builder.
                F_DOCENTETE.DO_Souche = (Int16)(document.IdSouche - 1);
            }

            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                F_DOCENTETE.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                F_DOCENTETE.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                F_DOCENTETE.DO_Condition = (Int16?)document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                F_DOCENTETE.DE_No = document.IdDepot;
            }

            if (document.TauxEscompte > 0)
            {
                F_DOCENTETE.DO_TxEscompte = document.TauxEscompte;
            }

            if (document.IdDevise > 0)
            {
                F_DOCENTETE.DO_Devise = (Int16)document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    F_DOCENTETE.DO_Cours = document.CoursDevise;
                }
                else
                {
                    // Ticket 2017-64 : A la mise en place dans Purchase TM, fait en sorte de remplacer par le cours du jour, le taux du jour de la devise utilisée.
                    F_DOCENTETE.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            // Copied unconditionally, including 0.
            F_DOCENTETE.MR_No = document.IdModeleReglement; 

            // An empty payer falls back to the document's third party.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                F_DOCENTETE.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                F_DOCENTETE.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            F_DOCENTETE.DO_Piece = document.NumeroDocument;
            #endregion

            return F_DOCENTETE;
        }

        #endregion

        #region Documents de stock (F_DOCLIGNE et F_DOCENTETE).

        /// <summary>
        /// Builds a new stock header. Nearly every field is first set explicitly to 0, empty or
        /// null, then only the third party or depot, the delivery date for manufacturing types, the
        /// date, reference, print flag and piece number come from the document. Status is fixed at
        /// 0 and SetStatutDocument is not called, and useSageProcess and the currency, collaborator
        /// and payer fields of the document are not read.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(DataModel.Document document, Nullable<Guid> guidCreateur, bool useSageProcess=true)
        {
            #region Initialisation des champs de la table F_DOCENTETE

            //Initialisation.
            F_DOCENTETE F_DOCENTETE = this.GetNewF_DOCENTETE();

            F_DOCENTETE.DO_Domaine = (Int16)document.Domaine;
            F_DOCENTETE.DO_Type = (Int16)document.TypeDocument;
            F_DOCENTETE.DO_Provenance = 0;                              // local (valeur par défaut si autre provenance)

            F_DOCENTETE.DO_Cloture = 0;

            F_DOCENTETE.DO_Colisage = 1;
            F_DOCENTETE.DO_BLFact = 0;
            F_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");

            F_DOCENTETE.CA_Num = string.Empty;
            F_DOCENTETE.CG_Num = null; 
            // The payer is null here, unlike the other builders, which default it to the third
            // party.
            F_DOCENTETE.CT_NumPayeur = null;    // Mesure temporaire sinon exception SQL de recouvrement à l'impression (ticket 65399#2)

            F_DOCENTETE.DE_No = 0;
            F_DOCENTETE.DO_BLFact = 0;
            F_DOCENTETE.DO_Condition = 0;
            F_DOCENTETE.DO_Cours = 0;
            F_DOCENTETE.DO_Devise = 0;
            F_DOCENTETE.DO_Ecart = 0;
            F_DOCENTETE.DO_Expedit = 0;
            F_DOCENTETE.DO_Imprim = 0;
            F_DOCENTETE.DO_Langue = 0;
            F_DOCENTETE.DO_NbFacture = 0;
            F_DOCENTETE.DO_Period = 0;
            F_DOCENTETE.DO_Ref = string.Empty;
            F_DOCENTETE.DO_Reliquat = 0;
            F_DOCENTETE.DO_Souche = 0;
            // Status is fixed at 0 because this builder never calls SetStatutDocument.
            F_DOCENTETE.DO_Statut = 0;
            F_DOCENTETE.DO_Tarif = 0;
            F_DOCENTETE.DO_Transfere = 0;
            F_DOCENTETE.DO_TxEscompte = 0;
            F_DOCENTETE.DO_TypeColis = 1;
            F_DOCENTETE.DO_Ventile = 0;

            F_DOCENTETE.LI_No = 0;
            F_DOCENTETE.N_CatCompta = 0;

            F_DOCENTETE.CO_No = 0;
            F_DOCENTETE.CO_NoCaissier = 0;
            F_DOCENTETE.DO_Attente = 0;
            F_DOCENTETE.DO_NoWeb = string.Empty;

            F_DOCENTETE.DO_Regime = 0;
            F_DOCENTETE.DO_Transaction = 0;

            // For a depot-to-depot transfer the two values swap roles: NumeroTiers is read as a
            // depot number and IdDepot becomes the third-party text. For example, NumeroTiers "2"
            // and IdDepot 5 give DE_No 2 and DO_Tiers "5". Convert.ToInt32 throws on non-numeric
            // text.
            if ((TypeDocument)document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                F_DOCENTETE.DE_No = Convert.ToInt32(document.NumeroTiers);
                F_DOCENTETE.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                // For every other stock type, the third-party number is copied as it stands.
                F_DOCENTETE.DO_Tiers = document.NumeroTiers;
            }

            if ((TypeDocument)document.TypeDocument == TypeDocument.PreparationDeFabricationStock || 
                (TypeDocument)document.TypeDocument == TypeDocument.OrdreDeFabricationStock || 
                (TypeDocument)document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                // Only manufacturing preparations, orders and notes get a delivery date. Other stock documents keep the
                // value from GetNewF_DOCENTETE.
                F_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }

            //Ticket 2015-11653 : Sage API commerciale - Requête sur la date de facture 
            F_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            // Replaces the empty DO_Ref set in the defaults above.
            F_DOCENTETE.DO_Ref = document.Reference;

            F_DOCENTETE.DO_Imprim = document.EstImprime ? (Int16)1 : (Int16)0;
            // The piece number is taken as given, with no check.
            F_DOCENTETE.DO_Piece = document.NumeroDocument;

            #endregion

            return F_DOCENTETE;
        }

        #endregion


        #region Documents internes (F_DOCLIGNE et F_DOCENTETE).

        /// <summary>
        /// Builds a new internal-document header with the same document mapping as the sales
        /// builder. N_CatCompta defaults to 1, and SaisieDuRealise skips MapInfoFromF_COMPTET. At
        /// the end, SaisieDuRealise documents have their third-party, payer, address, collaborator
        /// and logistics fields cleared again, so values mapped earlier do not survive for that
        /// type.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Interne(DataModel.Document document, Nullable<Guid> guidCreateur, bool useSageProcess=true)
        {
            #region Initialisation des champs de la table F_DOCENTETE.

            //Initialisation.
            F_DOCENTETE F_DOCENTETE = this.GetNewF_DOCENTETE();

            F_DOCENTETE.DO_Domaine = (Int16)document.Domaine;
            F_DOCENTETE.DO_Type = (Int16)document.TypeDocument;
            F_DOCENTETE.DO_Provenance = 0;                              // local (valeur par défaut si autre provenance)

            F_DOCENTETE.DO_Cloture = 0;
            F_DOCENTETE.DO_Colisage = 1;
            F_DOCENTETE.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");

            F_DOCENTETE.DO_Ecart = 0;
            F_DOCENTETE.DO_Imprim = 0;
            F_DOCENTETE.DO_Ref = string.Empty;
            F_DOCENTETE.DO_Reliquat = 0;
            F_DOCENTETE.DO_Souche = 0;
            F_DOCENTETE.DO_Transfere = 0;
            F_DOCENTETE.DO_TypeColis = 1;
            F_DOCENTETE.DO_Ventile = 0;
            F_DOCENTETE.CO_NoCaissier = 0;
            F_DOCENTETE.DO_Attente = 0;
            F_DOCENTETE.DO_NoWeb = string.Empty;
            // Defaults to 1, and any non-zero IdCategorieComptable replaces it further down,
            // negative values included.
            F_DOCENTETE.N_CatCompta = 1;
            F_DOCENTETE.DO_BLFact = 0;

            F_DOCENTETE.DO_Regime = 0;
            F_DOCENTETE.DO_Transaction = 0;

            //Ticket 2015-11653 : Sage API commerciale - Requête sur la date de facture 
            F_DOCENTETE.DO_Date = document.Date.GetStartOfDay();
            F_DOCENTETE.DO_Ref = document.Reference;
            F_DOCENTETE.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            F_DOCENTETE.DO_Coord01 = document.Donnee1;
            F_DOCENTETE.DO_Coord02 = document.Donnee2;
            F_DOCENTETE.DO_Coord03 = document.Donnee3;
            F_DOCENTETE.DO_Coord04 = document.Donnee4;
            F_DOCENTETE.DO_Imprim = document.EstImprime ? (Int16)1 : (Int16)0;
            F_DOCENTETE.DO_Contact = document.Contact;

            // SaisieDuRealise documents carry no third-party data, so the account mapping is
            // skipped for them.
            if(document.TypeDocument!=TypeDocument.SaisieDuRealise)
            {
                MapInfoFromF_COMPTET(F_DOCENTETE, document.NumeroTiers);
            }
            
            if (document.IdCategorieTarifaire > 0)
            {
                F_DOCENTETE.DO_Tarif = document.IdCategorieTarifaire;
            }

            //Ticket 2017-175 Batch Facturation N'ajoute pas l'adresse de livraison principale du client sur les commandes créées. 
            if (document.IdAdresseLivraison == 0)
            {
                // This lookup also runs for SaisieDuRealise, but for that type LI_No is reset to 0
                // in the final block.
                F_DOCENTETE.LI_No = this.GetAdressePrincipale(document.NumeroTiers);
            }

            // Uses != 0, not > 0 as the sales and purchase builders do, so a negative category is
            // also stored.
            if (document.IdCategorieComptable != 0)
            {
                F_DOCENTETE.N_CatCompta = document.IdCategorieComptable;
            }
            if (document.NbFactures >= 1)
            {
                F_DOCENTETE.DO_NbFacture = document.NbFactures;
            }

            // Unlike the sales and purchase builders, MapInfoExpedition is not called here.
            // DO_Expedit comes only from IdModeExpedition below.
            SetStatutDocument(F_DOCENTETE, (Int32)document.Statut, true);
            
            if (!useSageProcess)
            {
                F_DOCENTETE.DO_Langue = (Int16)document.Langue;
            }

            // modif du 03/10/2015 : on retranche 1 a l'indice de la souche, pour compenser le fait qu'on a ajouté une valeur artificielle en début de liste
            if (document.IdSouche > 0)
            {
                // For example, IdSouche 1 is stored as DO_Souche 0, the same value as the default.
                F_DOCENTETE.DO_Souche = (Int16)(document.IdSouche - 1);
            }

            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                F_DOCENTETE.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                F_DOCENTETE.CO_No = document.IdCollaborateur;
            }

            if (document.IdDepot > 0)
            {
                F_DOCENTETE.DE_No = document.IdDepot;
            }

            if (document.IdModeExpedition > 0)
            {
                // Assigned without the Int16 cast the other builders use.
                F_DOCENTETE.DO_Expedit = document.IdModeExpedition;
            }

            if (document.IdConditionLivraison > 0)
            {
                F_DOCENTETE.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdAdresseLivraison > 0)
            {
                F_DOCENTETE.LI_No = document.IdAdresseLivraison;
            }

            if (document.IdDevise > 0)
            {
                F_DOCENTETE.DO_Devise = (Int16)document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    F_DOCENTETE.DO_Cours = document.CoursDevise;
                }
                else
                {
                    // Ticket 2017-64 : A la mise en place dans Purchase TM, fait en sorte de remplacer par le cours du jour, le taux du jour de la devise utilisée.
                    F_DOCENTETE.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            // An empty payer falls back to the third party. For SaisieDuRealise this is
            // overwritten with null below.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                F_DOCENTETE.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                F_DOCENTETE.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            F_DOCENTETE.DO_Piece = document.NumeroDocument;

            //Sage Gecomaes n'autorise pas la modification du tiers sur un bon sortie d'ajustement
            //=> Ticket 2017-3681 : Récupérer l'interne et la centrale d'achat sur les documents d'ajustement
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                // Runs last so that it overrides every third-party, payer, collaborator, address
                // and logistics value mapped above for SaisieDuRealise, whatever the document
                // supplied.
                F_DOCENTETE.DO_NbFacture = 0;
                F_DOCENTETE.CG_Num = null;
                // The third party is cleared to an empty string, while the payer and purchasing
                // centre are set to null.
                F_DOCENTETE.DO_Tiers = string.Empty;
                F_DOCENTETE.CT_NumPayeur = null;
                F_DOCENTETE.CO_No = 0;
                F_DOCENTETE.LI_No = 0;
                F_DOCENTETE.DO_NbFacture = 0;
                F_DOCENTETE.CA_Num = string.Empty;

                F_DOCENTETE.DO_Colisage = 1;
                F_DOCENTETE.DO_Condition = 0;
                F_DOCENTETE.DO_Expedit = 0;
                F_DOCENTETE.DO_Tarif = 0;
                F_DOCENTETE.CT_NumCentrale = null;
            }
            else
            {
                // DO_Colisage is 1 on both branches. The internal builder never copies NbColis
                // from the document.
                F_DOCENTETE.DO_Colisage = 1;
                if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    // The purchasing-centre account is written only when non-blank, as in the
                    // sales builder.
                    F_DOCENTETE.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }

            #endregion

            return F_DOCENTETE;
        }

        #endregion
    }
}
