/*
 * Turns a DataModel.Document into a new Sage document header (F_DOCENTETE) and applies status and
 * collaborator changes to an existing one. There are four builders, for sales, purchase, stock and
 * internal documents. Each starts from GetNewF_DOCENTETE, writes fixed defaults, then copies
 * document values over them, so the later assignment wins whenever a field is written twice. The
 * update helpers take loosely typed values as object, convert and validate them, and only then
 * write them onto the header. A value that cannot be read or a status change the header rejects
 * ends in ArgumentException. The only state they touch is the header passed in, plus one rewrite
 * of document.Provenance in the sales builder.
 */
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using DataModel = Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;


namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
	internal partial class DocumentHelper : AbstractSageManagerable
	{
		#region "Méthodes Privées"

        /// <summary>
        /// Applies a loosely typed status to an existing header. The value is normalised to a
        /// StatutMotifDevis, Perdu is rejected, and SetStatutDocument is called with false. The
        /// result is then verified by reading DO_Statut back: if the header does not hold the
        /// requested number, an ArgumentException names the document type and status.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            DataModel.StatutMotifDevis statutMotifDevis = ConvertToStatutMotifDevis(statut);
            // The check comes before SetStatutDocument, so a Perdu request fails before the header
            // is touched.
            CheckStatutPerduMotif((DataModel.TypeDocument)fDocEnTete.DO_Type, statutMotifDevis.StatutDocument, statutMotifDevis.IdMotifPerteDevis);
            int statusInt = (int)statutMotifDevis.StatutDocument;
            this.SetStatutDocument(fDocEnTete, statusInt, false);
            if (fDocEnTete.DO_Statut != statusInt)
            {
                throw new ArgumentException(string.Format("Le statut n'a pas été modifié ! Le circuit de validation des '{0}' ne gère pas le statut '{1}' !", (DataModel.TypeDocument)fDocEnTete.DO_Type, (DataModel.StatutDocument)statusInt));
            }
        }

        /// <summary>
        /// Throws ArgumentException quoting VersionSageString when the status is Perdu. Every other
        /// status passes, whatever document type or motif id is given.
        /// </summary>
        private void CheckStatutPerduMotif(DataModel.TypeDocument typeDocument, DataModel.StatutDocument statutDocument, int idMotifPerteDevis)
        {
            if (statutDocument == Veldevo.SageFramework.DataModel.StatutDocument.Perdu || statutDocument == Veldevo.SageFramework.DataModel.StatutDocument.Perdu)
            {
                throw new ArgumentException(string.Format("Le statut {0} n'existe pas dans la version {1} de Sage !", statutDocument, VersionSageString));
            }
        }

        /// <summary>
        /// Accepts either a StatutMotifDevis, returned as is, or anything ConvertToIdStatut can
        /// read. In the second case the status is wrapped with motif id 0. A failed direct cast is
        /// caught rather than tested with a type check, so any exception from it leads to the
        /// fallback.
        /// </summary>
        private DataModel.StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            try
            {
                return (Veldevo.SageFramework.DataModel.StatutMotifDevis)statut;
            }
            catch
            {
                // This call sits in the catch block, outside the inner try, so an
                // ArgumentException from ConvertToIdStatut passes straight out with its own
                // message.
                int idStatut = ConvertToIdStatut(statut);
                try
                {
                    DataModel.StatutDocument statutDocument = (DataModel.StatutDocument)idStatut;
                    return new DataModel.StatutMotifDevis { StatutDocument = statutDocument, IdMotifPerteDevis = (short)0 };
                }
                catch
                {
                    throw new ArgumentException("Impossibilité de déterminer la valeur de statut");
                }
            }
        }

        /// <summary>
        /// Reads a status number by unboxing, first as a StatutDocument and then as an int.
        /// Unboxing needs the boxed value's exact type, so a string such as "2" fails both casts
        /// and ends in ArgumentException quoting the value. Null does too, because unboxing null to
        /// a value type throws.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            // The -1 is only a starting value: every path either overwrites it or throws.
            int idStatut = -1;
            try
            {
                idStatut = (int)(Veldevo.SageFramework.DataModel.StatutDocument)statut;
            }
            catch
            {
                try
                {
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
        /// Entry point for a collaborator change. The raw value is converted first, then validated
        /// against the header's domain and written.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            int idCollaborateur = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        /// <summary>
        /// CheckCollaborateur runs before CO_No is assigned, so the header changes only once that
        /// check has returned. A null DO_Domaine reaches it as domain 0 through GetValueOrDefault.
        /// </summary>
        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            this.CheckCollaborateur(idCollaborateur, (DataModel.DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = idCollaborateur;
        }
        
        /// <summary>
        /// Convert.ToInt32 is looser than unboxing. The string "12" gives 12, a double 2.5 rounds
        /// to even and gives 2, and null gives 0. Input it cannot convert, or that overflows int,
        /// is reported as ArgumentException quoting the value.
        /// </summary>
        private int CheckRepresentant(object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException(string.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}'.", value));
            }
        }

        /// <summary>
        /// Convertit un document en objet destiné à être utilisé avec SDK GPF_DOCENTETE.
        /// </summary>
        /// <param name="document">Document source.</param>
        /// <param name="guidCreateur">GUID du posté (pour identifier l'initiateur de la création).</param>
        /// <returns>Objet documentaire.</returns>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a sales header in three passes: fixed defaults, then the regime and
            // transaction pair chosen by type, then document values. DO_Ref, DO_Imprim and
            // DO_Colisage are defaulted first and overwritten further down, so the defaults only
            // matter for fields the document pass leaves alone.
            F_DOCENTETE fDocEnTete = this.GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;

            // Only FactureVente keeps the caller's provenance. Every other case stores 0 and also rewrites
            // document.Provenance to Normale. The nested switch below, and any caller that
            // reads the document afterwards, see that rewritten value.
            if (document.TypeDocument == DataModel.TypeDocument.FactureVente)
            {
                fDocEnTete.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                fDocEnTete.DO_Provenance = (short)0;
                document.Provenance = DataModel.ProvenanceDocument.Normale;
            }

            fDocEnTete.DO_Cloture = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Colisage = (short)1;	/* Valeur SAGE SDK */
            // Creation time from the local clock, stored as "000" plus HHmmss. At 14:05:09 this
            // stores "000140509".
            fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss"); 
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Imprim = (short)0;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = (short)0;
            fDocEnTete.DO_Souche = (short)0;	/* Valeur SAGE SDK */
            fDocEnTete.DO_Transfere = (short)0;
            fDocEnTete.DO_TypeColis = (short)1;
            fDocEnTete.DO_Ventile = (short)0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = (short)0;
            fDocEnTete.DO_NoWeb = string.Empty;

            // Two cases leave DO_Regime and DO_Transaction as GetNewF_DOCENTETE set them: types
            // not listed here, and a FactureVente whose provenance is none of the three handled.
            switch (document.TypeDocument)
            {
                case DataModel.TypeDocument.DevisVente:
                case DataModel.TypeDocument.BonDeCommandeVente:
                case DataModel.TypeDocument.PreparationDeLivraisonVente:
                case DataModel.TypeDocument.BonDeLivraisonVente:
                case DataModel.TypeDocument.FactureComptabiliseeVente:
                    fDocEnTete.DO_Regime = (short)TransactionVentePro.AchatVentePro;
                    fDocEnTete.DO_Transaction = (short)TypeTransaction.Achat;
                    break;

                case DataModel.TypeDocument.BonDeRetourVente:
                case DataModel.TypeDocument.BonAvoirVente:
                    fDocEnTete.DO_Regime = (short)TransactionVentePro.VenteConsoParticulier;
                    fDocEnTete.DO_Transaction = (short)TypeTransaction.Vente;
                    break;

                case DataModel.TypeDocument.FactureVente:
                    // A Normale invoice takes the same pair as ordinary sales documents. Return
                    // and credit invoices take the same pair as BonDeRetourVente and
                    // BonAvoirVente.
                    switch (document.Provenance)
                    {
                        case DataModel.ProvenanceDocument.Normale:
                            fDocEnTete.DO_Regime = (short)TransactionVentePro.AchatVentePro;
                            fDocEnTete.DO_Transaction = (short)TypeTransaction.Achat;
                            break;
                        case DataModel.ProvenanceDocument.FactureDeRetour:
                            fDocEnTete.DO_Regime = (short)TransactionVentePro.VenteConsoParticulier;
                            fDocEnTete.DO_Transaction = (short)TypeTransaction.Vente;
                            break;						
						case DataModel.ProvenanceDocument.FactureAvoir:
                            fDocEnTete.DO_Regime = (short)TransactionVentePro.VenteConsoParticulier;
                            fDocEnTete.DO_Transaction = (short)TypeTransaction.Vente;
                        break;
                    }
                    break;
            }

            // DO_Date is cut to the start of day; the time of creation is kept separately in
            // DO_Heure.
            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;

            // The delivery date goes through DateManager.GetMinValueOfInvalid before being cut to
            // the start of day, so any time part is dropped.
            fDocEnTete.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

            fDocEnTete.DO_Coord01 = document.Donnee1;
            fDocEnTete.DO_Coord02 = document.Donnee2;
            fDocEnTete.DO_Coord03 = document.Donnee3;
            fDocEnTete.DO_Coord04 = document.Donnee4;

            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEnTete.DO_Colisage = document.NbColis;
            fDocEnTete.DO_Contact = document.Contact;
            fDocEnTete.DO_DocType = fDocEnTete.DO_Type;

            // Called after the fixed document fields and before the id overrides. Each override
            // further down writes only when the document carries a positive id, so a zero keeps
            // whatever the header held after this call.
            this.MapInfoFromF_COMPTET(fDocEnTete, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                fDocEnTete.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.IdCategorieTarifaire > 0)
            {
                fDocEnTete.DO_Tarif = document.IdCategorieTarifaire;
            }

            // A count below 1 is ignored and DO_NbFacture keeps its earlier value.
            if (document.NbFactures >= 1)
            {
                fDocEnTete.DO_NbFacture = document.NbFactures;
            }

            // Address rule: 0 asks GetAdressePrincipale for the tiers' address, and a positive id
            // replaces it further down. A negative id triggers neither, leaving LI_No as it was.
            if (document.IdAdresseLivraison == 0)
            {
                fDocEnTete.LI_No = this.GetAdressePrincipale(document.NumeroTiers);
            }

            // Called with true here, whereas the status update path passes false.
            this.SetStatutDocument(fDocEnTete, (int)document.Statut, true);
            
            if (document.IdModeExpedition > 0)
            {
                fDocEnTete.DO_Expedit = document.IdModeExpedition;
            }

            // Runs after the IdModeExpedition override, with useSageProcess passed through.
            MapInfoExpedition(fDocEnTete, document, useSageProcess);

            // DO_Langue is taken from the document only when useSageProcess is false; otherwise
            // this builder does not write it.
            if (!useSageProcess)
            {
                fDocEnTete.DO_Langue = Convert.ToInt16(document.Langue); 
            }

            // Stores IdSouche minus one, so IdSouche 1 gives 0 and 3 gives 2. Zero or negative
            // keeps the default 0.
            if (document.IdSouche > 0)
            {
                fDocEnTete.DO_Souche = (short)(document.IdSouche - 1);
            }

            if (document.TypeDocument == DataModel.TypeDocument.FactureVente)
            {
                // The realised delivery date is set only for FactureVente, with the same invalid-date
                // handling as DO_DateLivr.
                fDocEnTete.DO_DateLivrRealisee = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                fDocEnTete.CA_Num = document.SectionAnalytique;

            }
            if (document.IdCollaborateur > 0)
            {
                fDocEnTete.CO_No = document.IdCollaborateur;
            }
            if (document.IdConditionLivraison > 0)
            {
                fDocEnTete.DO_Condition = document.IdConditionLivraison;
            }
            if (document.IdDepot > 0)
            {
                fDocEnTete.DE_No = document.IdDepot;
            }
            if (document.IdAdresseLivraison > 0)
            {
                fDocEnTete.LI_No = document.IdAdresseLivraison;
            }
            if (document.TauxEscompte > 0)
            {
                fDocEnTete.DO_TxEscompte = document.TauxEscompte;
            }
            // A positive CoursDevise is used as given; otherwise the rate comes from
            // GetCoursDevise. For example, IdDevise 2 with CoursDevise 0 stores GetCoursDevise(2).
            // With IdDevise 0 or below, neither DO_Devise nor DO_Cours is written.
            if (document.IdDevise > 0)
            {
                fDocEnTete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    fDocEnTete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    fDocEnTete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }
            // MR_No is copied unconditionally, zero included.
            fDocEnTete.MR_No = document.IdModeleReglement;
            // An empty or null payer falls back to the tiers itself, so CT_NumPayeur then equals
            // NumeroTiers.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiersPayeur;
            }
            fDocEnTete.DO_Piece = document.NumeroDocument;
             
			// The central purchasing number is copied only when it has non-blank text;
			// whitespace-only input is ignored.
			if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
			{
				fDocEnTete.CT_NumCentrale = document.NumeroCentraleAchat;
			}
						
            // Written last and unconditionally, so every sales header leaves here with DO_Escompte
            // 1.
            fDocEnTete.DO_Escompte = (short)1;

            return fDocEnTete;
        }

        /// <summary>
        /// Convertit un document en objet destiné à être utilisé avec SDK GPF_DOCENTETE.
        /// </summary>
        /// <param name="document">Document source.</param>
        /// <param name="guidCreateur">GUID du posté (pour identifier l'initiateur de la création).</param>
        /// <returns>Objet documentaire.</returns>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Follows the sales builder's order, with several differences. The defaults give
            // DO_Tarif 1, DO_Period 1, DO_Expedit 1 and LI_No 0. The delivery address is never
            // looked up or taken from the document, and DO_NbFacture is copied even below 1. There
            // is no tariff category, realised delivery date, central purchasing number or
            // DO_DocType mapping.
            F_DOCENTETE fDocEnTete = this.GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;

            // Unlike the sales builder, the other cases store the Normale value and leave
            // document.Provenance untouched. The nested switch below therefore sees the caller's
            // provenance.
            if (document.TypeDocument == DataModel.TypeDocument.FactureAchat)
            {
                fDocEnTete.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                fDocEnTete.DO_Provenance = (short)DataModel.ProvenanceDocument.Normale;
            }

            fDocEnTete.DO_Cloture = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss"); ;
            fDocEnTete.DO_Colisage = (short)1;
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Expedit = (short)1;
            fDocEnTete.DO_Imprim = (short)0;
            fDocEnTete.DO_Period = (short)1;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Souche = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Tarif = (short)1;
            fDocEnTete.DO_Transfere = (short)0;
            fDocEnTete.DO_TypeColis = (short)1;
            fDocEnTete.DO_Ventile = (short)0;
            fDocEnTete.LI_No = 0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = (short)0;
            fDocEnTete.DO_NoWeb = string.Empty;


            // As in the sales builder, types not listed and FactureAchat provenances not handled
            // leave regime and transaction untouched.
            switch (document.TypeDocument)
            {
                case DataModel.TypeDocument.DemandeAchat:
                case DataModel.TypeDocument.PreparationDeCommandeAchat:
                case DataModel.TypeDocument.BonDeCommandeAchat:
                case DataModel.TypeDocument.BonDeLivraisonAchat:
                case DataModel.TypeDocument.FactureComptabiliseeAchat:
                    fDocEnTete.DO_Regime = (short)11;
                    fDocEnTete.DO_Transaction = (short)TypeTransaction.Achat;
                    break;

                case DataModel.TypeDocument.BonDeRetourAchat:
                case DataModel.TypeDocument.BonAvoirAchat:
                    fDocEnTete.DO_Regime = (short)TransactionVentePro.VenteConsoParticulier;
                    fDocEnTete.DO_Transaction = (short)TypeTransaction.Vente;
                    break;

                case DataModel.TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case DataModel.ProvenanceDocument.Normale:
                            fDocEnTete.DO_Regime = (short)11;
                            fDocEnTete.DO_Transaction = (short)TypeTransaction.Achat;
                            break;

                        case DataModel.ProvenanceDocument.FactureDeRetour:
                            fDocEnTete.DO_Regime = (short)TransactionVentePro.VenteConsoParticulier;
                            fDocEnTete.DO_Transaction = (short)TypeTransaction.Vente;
                            break;						

                        case DataModel.ProvenanceDocument.FactureAvoir:
                            fDocEnTete.DO_Regime = (short)TransactionVentePro.VenteConsoParticulier;
                            fDocEnTete.DO_Transaction = (short)TypeTransaction.Vente;
                            break;
                    }
                    break;
            }

            /* En-tête du document */
            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;

            fDocEnTete.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
					
            fDocEnTete.DO_Coord01 = document.Donnee1;
            fDocEnTete.DO_Coord02 = document.Donnee2;
            fDocEnTete.DO_Coord03 = document.Donnee3;
            fDocEnTete.DO_Coord04 = document.Donnee4;

            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEnTete.DO_NbFacture = document.NbFactures;
            fDocEnTete.DO_Colisage = document.NbColis;
            fDocEnTete.DO_Contact = document.Contact;


            // As for sales, the positive-only overrides below take precedence over any value this
            // call sets.
            this.MapInfoFromF_COMPTET(fDocEnTete, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                fDocEnTete.N_CatCompta = document.IdCategorieComptable;
            }

            // Same status call as the sales builder, with true, made after the tiers mapping.
            this.SetStatutDocument(fDocEnTete, (int)document.Statut, true);
            
            if (document.IdModeExpedition > 0)
            {
                fDocEnTete.DO_Expedit = document.IdModeExpedition;
            }

            MapInfoExpedition(fDocEnTete, document, useSageProcess);

            if (!useSageProcess)
            {
                fDocEnTete.DO_Langue = Convert.ToInt16(document.Langue); ;
            }

            if (document.IdSouche > 0)
            {
                fDocEnTete.DO_Souche = (short)(document.IdSouche - 1);
            }
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                fDocEnTete.CA_Num = document.SectionAnalytique;

            }
            if (document.IdCollaborateur > 0)
            {
                fDocEnTete.CO_No = document.IdCollaborateur;
            }
            if (document.IdConditionLivraison > 0)
            {
                fDocEnTete.DO_Condition = document.IdConditionLivraison;
            }
            if (document.IdDepot > 0)
            {
                fDocEnTete.DE_No = document.IdDepot;
            }
            if (document.TauxEscompte > 0)
            {
                fDocEnTete.DO_TxEscompte = document.TauxEscompte;
            }
            if (document.IdDevise > 0)
            {
                fDocEnTete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    fDocEnTete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    fDocEnTete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }
            fDocEnTete.MR_No = document.IdModeleReglement;
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiersPayeur;
            }
            fDocEnTete.DO_Piece = document.NumeroDocument;            

			// Written last, so every purchase header ends with DO_Escompte 1.
			fDocEnTete.DO_Escompte = 1;

            return fDocEnTete;
        }

        /// <summary>
        /// Convertit un document en objet destiné à être utilisé avec SDK GPF_DOCENTETE.
        /// </summary>
        /// <param name="document">Document source.</param>
        /// <param name="guidCreateur">GUID du posté (pour identifier l'initiateur de la création).</param>
        /// <returns>Objet documentaire.</returns>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a header with no customer account behind it. There is no MapInfoFromF_COMPTET
            // and no status mapping, so DO_Statut stays 0. Accounting, payer, currency,
            // collaborator and address fields are reset to zero, null or empty. Only tiers, dates,
            // reference, print flag and number come from the document.
            F_DOCENTETE fDocEnTete = this.GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;
            fDocEnTete.DO_Provenance = (short)DataModel.ProvenanceDocument.Normale;

            fDocEnTete.DO_Cloture = (short)0;
            fDocEnTete.DO_Colisage = (short)1;
            fDocEnTete.DO_BLFact = (short)0;
            fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss"); ;
            fDocEnTete.CA_Num = string.Empty;
            fDocEnTete.CG_Num = null;
            fDocEnTete.CT_NumPayeur = null;
            fDocEnTete.DE_No = 0;
            fDocEnTete.DO_BLFact = 0;
            fDocEnTete.DO_Condition = (short)0;
            fDocEnTete.DO_Cours = 0;

            fDocEnTete.DO_Devise = 0;
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Expedit = (short)0;
            fDocEnTete.DO_Imprim = (short)0;
            fDocEnTete.DO_Langue = 0;
            fDocEnTete.DO_NbFacture = (short)0;
            fDocEnTete.DO_Period = (short)0;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = (short)0;
            fDocEnTete.DO_Souche = (short)0;
            fDocEnTete.DO_Statut = (short)0;
            fDocEnTete.DO_Tarif = 0;
            fDocEnTete.DO_Transfere = (short)0;
            fDocEnTete.DO_TxEscompte = 0; /* Valeur SAGE SDK */
            fDocEnTete.DO_TypeColis = (short)1;
            fDocEnTete.DO_Ventile = (short)0;
            fDocEnTete.LI_No = 0;
            fDocEnTete.N_CatCompta = (short)0;
            fDocEnTete.CO_No = 0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = (short)0;
            fDocEnTete.DO_NoWeb = string.Empty;
            fDocEnTete.DO_Regime = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Transaction = (short)0; /* Valeur SAGE SDK */


            // For a depot-to-depot transfer, NumeroTiers is parsed as the depot number for DE_No
            // and IdDepot becomes the tiers text. NumeroTiers "3" with IdDepot 1 gives DE_No 3 and
            // DO_Tiers "1". A non-numeric NumeroTiers makes Convert.ToInt32 throw FormatException,
            // and a null one gives 0.
            if (document.TypeDocument == DataModel.TypeDocument.VirementDeDepotDepotStock)
            {
                fDocEnTete.DE_No = Convert.ToInt32(document.NumeroTiers);
                fDocEnTete.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                fDocEnTete.DO_Tiers = document.NumeroTiers;
            }

            // A delivery date is written only for the three manufacturing types. Other stock types
            // keep whatever GetNewF_DOCENTETE gave DO_DateLivr.
            if (document.TypeDocument == DataModel.TypeDocument.PreparationDeFabricationStock || document.TypeDocument == DataModel.TypeDocument.OrdreDeFabricationStock || document.TypeDocument == DataModel.TypeDocument.BonDeFabricationStock)
            {
                fDocEnTete.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }

            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;
            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEnTete.DO_Piece = document.NumeroDocument;
            // Of the four builders, this is the only one that leaves DO_Escompte at 0.
            fDocEnTete.DO_Escompte = 0;
            return fDocEnTete;
        }

        private F_DOCENTETE Get_F_DOCENTETE_Interne(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Internal headers follow the sales pattern: tiers lookup, address rule, currency and
            // payer handling. There is no MapInfoExpedition call and no NbColis mapping. A final
            // branch then treats SaisieDuRealise separately from every other internal type.
            F_DOCENTETE fDocEnTete = this.GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;
            fDocEnTete.DO_Provenance = (short)DataModel.ProvenanceDocument.Normale;

            fDocEnTete.DO_Cloture = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Colisage = (short)1;
			fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Imprim = (short)0;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Souche = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Transfere = (short)0;
            fDocEnTete.DO_TypeColis = (short)1;
            fDocEnTete.DO_Ventile = (short)0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = (short)0;
            fDocEnTete.DO_NoWeb = string.Empty;
            fDocEnTete.N_CatCompta = (short)1;
            fDocEnTete.DO_BLFact = (short)0;
            fDocEnTete.DO_Regime = (short)0; /* Valeur SAGE SDK */
            fDocEnTete.DO_Transaction = (short)0; /* Valeur SAGE SDK */

            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;

            fDocEnTete.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
			
            fDocEnTete.DO_Coord01 = document.Donnee1;
            fDocEnTete.DO_Coord02 = document.Donnee2;
            fDocEnTete.DO_Coord03 = document.Donnee3;
            fDocEnTete.DO_Coord04 = document.Donnee4;

            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEnTete.DO_Contact = document.Contact;


            if (document.TypeDocument != DataModel.TypeDocument.SaisieDuRealise)
            {
                // Skipped for SaisieDuRealise. GetAdressePrincipale below is still called
                // with NumeroTiers for that type, but its result is reset to 0 further down.
                this.MapInfoFromF_COMPTET(fDocEnTete, document.NumeroTiers);
            }

            if (document.IdCategorieTarifaire > 0)
            {
                fDocEnTete.DO_Tarif = document.IdCategorieTarifaire;
            }

            // N_CatCompta defaults to 1 above. Any non-zero IdCategorieComptable replaces it,
            // negatives included, unlike the positive-only test in the sales and purchase
            // builders.
            if (document.IdCategorieComptable != 0)
            {
                fDocEnTete.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.NbFactures >= 1)
            {
                fDocEnTete.DO_NbFacture = document.NbFactures;
            }

            // Same address rule as the sales builder: 0 looks up the main address, and a positive
            // id replaces it further down.
            if (document.IdAdresseLivraison == 0)
            {
                fDocEnTete.LI_No = this.GetAdressePrincipale(document.NumeroTiers);
            }

            // Runs after the tiers mapping, as in the sales and purchase builders.
            this.SetStatutDocument(fDocEnTete, (int)document.Statut, true);

            if (!useSageProcess)
            {
                fDocEnTete.DO_Langue = Convert.ToInt16(document.Langue); ;
            }

            if (document.IdSouche > 0)
            {
                fDocEnTete.DO_Souche = (short)(document.IdSouche - 1);
            }
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                fDocEnTete.CA_Num = document.SectionAnalytique;

            }

            if (document.IdCollaborateur > 0)
            {
                fDocEnTete.CO_No = document.IdCollaborateur;
            }

            if (document.IdDepot > 0)
            {
                fDocEnTete.DE_No = document.IdDepot;
            }

            // With no MapInfoExpedition here, DO_Expedit comes only from this positive id or from
            // the header's initial value.
            if (document.IdModeExpedition > 0)
            {
                fDocEnTete.DO_Expedit = document.IdModeExpedition;
            }

            if (document.IdConditionLivraison > 0)
            {
                fDocEnTete.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdAdresseLivraison > 0)
            {
                fDocEnTete.LI_No = document.IdAdresseLivraison;
            }

            // Same currency rule as the sales builder: a positive CoursDevise is used as given,
            // otherwise GetCoursDevise supplies the rate.
            if (document.IdDevise > 0)
            {
                fDocEnTete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    fDocEnTete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    fDocEnTete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            fDocEnTete.DO_Piece = document.NumeroDocument;

            // This block must stay after every override above. It clears whatever the document
            // supplied for tiers, payer, collaborator, address, shipping, condition and tariff on
            // SaisieDuRealise.
            if (document.TypeDocument == DataModel.TypeDocument.SaisieDuRealise)
            {
                // DO_NbFacture is cleared whatever NbFactures held, and CT_NumCentrale is nulled
                // rather than copied from the document.
                fDocEnTete.DO_NbFacture = (short)0;
                fDocEnTete.CG_Num = null;
                fDocEnTete.DO_Tiers = string.Empty;
                fDocEnTete.CT_NumPayeur = null;
                fDocEnTete.CO_No = 0;
                fDocEnTete.LI_No = 0;
                fDocEnTete.DO_NbFacture = (short)0;
                fDocEnTete.CA_Num = string.Empty;
                fDocEnTete.DO_Colisage = (short)1;
                fDocEnTete.DO_Condition = (short)0;
                fDocEnTete.DO_Expedit = (short)0;
                fDocEnTete.DO_Tarif = 0;
                fDocEnTete.CT_NumCentrale = null;
            }
            else
            {
                // DO_Colisage is 1 in both branches, and this builder never reads
                // document.NbColis.
                fDocEnTete.DO_Colisage = (short)1;
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    fDocEnTete.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }
            // Written after the SaisieDuRealise split, so it applies to both branches.
            fDocEnTete.DO_Escompte = (short)1;				

            return fDocEnTete;
        }

        #endregion
	}
}
