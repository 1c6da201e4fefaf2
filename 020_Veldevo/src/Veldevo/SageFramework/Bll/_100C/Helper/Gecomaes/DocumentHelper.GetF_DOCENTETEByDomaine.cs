/*
 * Builds a Sage 100c document header (F_DOCENTETE) from a Document, with one builder for each
 * domain: sales, purchase, stock and internal. It also holds helpers that turn a loosely typed
 * status or representative value into typed data. Each builder starts from GetNewF_DOCENTETE,
 * stamps the domain, type, provenance and creation time, and writes fixed defaults. It then copies
 * the document's fields; most optional ids are applied only when positive, and strings only when
 * non-blank. Sales, purchase and internal headers are filled through MapInfoFromF_COMPTET before
 * the document's own overrides, so an explicit document value wins over anything that call sets
 * for the same field. The converters pick an interpretation by trying casts and catching the
 * failure.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll._100C.Manager;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns a StatutMotifDevis from a value that is either already one or a plain status.
        /// The direct cast is tried first. If it throws, the value is resolved to a numeric status
        /// through ConvertToIdStatut, and the ArgumentException that method throws propagates
        /// unchanged.
        /// </summary>
        private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            StatutMotifDevis _statutMotifDevis;
            try
            {
                // An object whose runtime type is not StatutMotifDevis makes this cast throw,
                // which sends control to the fallback below.
                _statutMotifDevis = (StatutMotifDevis)statut;
            }
            catch
            {
                // The fallback wraps a bare status in a StatutMotifDevis with IdMotifPerteDevis
                // set to 0, so the result carries no lost-quote reason.
                int _idStatut = ConvertToIdStatut(statut);
                try
                {
                    StatutDocument _statutDocument = (StatutDocument)_idStatut;
                    _statutMotifDevis = new StatutMotifDevis
                    {
                        StatutDocument = _statutDocument,
                        IdMotifPerteDevis = 0
                    };
                }
                catch
                {
                    throw new ArgumentException(string.Format("Impossibilité de déterminer la valeur de statut"));
                }
            }

            return _statutMotifDevis;
        }     
        
        /// <summary>
        /// Reads a status as an integer by unboxing it first as a StatutDocument and then as a
        /// boxed int. A null or a string fails both attempts and ends in the ArgumentException that
        /// quotes the value.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            // Every path either overwrites this -1 or throws, so the method never returns -1.
            int _idStatut = -1;
            try
            {
                _idStatut = (int)(StatutDocument)statut;
            }
            catch
            {
                try
                {
                    _idStatut = (int)statut;
                }
                catch
                {
                    throw new ArgumentException(string.Format("Impossibilité de déterminer le statut à partir de la valeur '{0}' !", statut));
                }
            }

            return _idStatut;
        }

        /// <summary>
        /// Sets the header's representative from an untyped value. Convert.ToInt32 accepts numeric
        /// types and numeric strings and rounds fractions to even: "12" gives 12, 2.5 gives 2 and
        /// 3.6 gives 4. A null gives 0. A non-numeric string such as "abc" throws, and the error is
        /// rethrown as an ArgumentException.
        /// </summary>
        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            int _idCollaborateur = -1;
            try
            {
                _idCollaborateur = Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException(string.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}':", value));
            }

            // The check runs before CO_No is written, so the header changes only once it returns.
            // A header with no DO_Domaine is checked against the domain whose value is 0.
            CheckCollaborateur(_idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = _idCollaborateur;
        }
        
        // Sage 100c
        private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a sales header. Defaults come first, then the document's values, then lookups
            // for the address and exchange rate when the document leaves them unset.
            F_DOCENTETE _fDocEntete = this.GetNewF_DOCENTETE();

            _fDocEntete.DO_Domaine = (short)document.Domaine;
            _fDocEntete.DO_Type = (short)document.TypeDocument;
            // Only a sales invoice keeps its own provenance; every other case is forced to
            // Normale.
            if (document.TypeDocument == TypeDocument.FactureVente)
                _fDocEntete.DO_Provenance = (short)document.Provenance;
            else
            {
                _fDocEntete.DO_Provenance = (short)ProvenanceDocument.Normale;
                // Writing Normale back to the document matters because the invoice switch
                // below branches on document.Provenance, and it also changes the caller's object.
                document.Provenance = ProvenanceDocument.Normale;
            }

            _fDocEntete.DO_Cloture = (short)0;
            _fDocEntete.DO_Colisage = (short)1;
            // Pads the current local time to nine characters; 14:05:09 becomes "000140509".
            _fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            {
                // Several of these defaults are replaced further down: DO_Ref and DO_Imprim
                // always, and DO_Souche when IdSouche is positive.
                _fDocEntete.DO_Ecart = 0;
                _fDocEntete.DO_Imprim = 0;
                _fDocEntete.DO_Ref = string.Empty;
                _fDocEntete.DO_Reliquat = 0;
                _fDocEntete.DO_Souche = 0;
                _fDocEntete.DO_Transfere = 0;
                _fDocEntete.DO_TypeColis = 1;
                _fDocEntete.DO_Ventile = 0;
                _fDocEntete.CO_NoCaissier = 0;
                _fDocEntete.DO_Attente = 0;
                _fDocEntete.DO_NoWeb = string.Empty;

                // Orders, quotes, delivery documents and posted invoices share one pair of codes,
                // and returns and credit notes share another. A sales type not listed here keeps
                // whatever regime and transaction GetNewF_DOCENTETE gave it.
                switch(document.TypeDocument)
                {
                    case TypeDocument.DevisVente:
                    case TypeDocument.BonDeCommandeVente:
                    case TypeDocument.PreparationDeLivraisonVente:
                    case TypeDocument.BonDeLivraisonVente:
                    case TypeDocument.FactureComptabiliseeVente:
                        _fDocEntete.DO_Regime = (short)21;
                        _fDocEntete.DO_Transaction = (short)11;
                        break;
                    case TypeDocument.BonDeRetourVente:
                    case TypeDocument.BonAvoirVente:
                        _fDocEntete.DO_Regime = (short)25;
                        _fDocEntete.DO_Transaction = (short)21;
                        break;
                    case TypeDocument.FactureVente:
                        // The FactureDeRetour and FactureAvoir provenances share one set of codes; any other
                        // provenance leaves the codes untouched.
                        switch(document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                _fDocEntete.DO_Regime = (short)21;
                                _fDocEntete.DO_Transaction = (short)11;
                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                _fDocEntete.DO_Regime = (short)25;
                                _fDocEntete.DO_Transaction = (short)21;
                                break;
                            case ProvenanceDocument.FactureAvoir:
                                _fDocEntete.DO_Regime = (short)25;
                                _fDocEntete.DO_Transaction = (short)21;
                                break;
                        }
                        break;
                }
                _fDocEntete.DO_Date = document.Date.GetStartOfDay();
                _fDocEntete.DO_Ref = document.Reference;
                _fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
                _fDocEntete.DO_Coord01 = document.Donnee1;
                _fDocEntete.DO_Coord02 = document.Donnee2;
                _fDocEntete.DO_Coord03 = document.Donnee3;
                _fDocEntete.DO_Coord04 = document.Donnee4;
                _fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
                // Replaces the default of 1 unconditionally, so a document with NbColis 0 ends
                // with DO_Colisage 0.
                _fDocEntete.DO_Colisage = document.NbColis;
                _fDocEntete.DO_Contact = document.Contact;

                // Runs before the conditional overrides below. Category, tariff, representative,
                // depot and similar values from the document then replace whatever this call set
                // for the same fields.
                MapInfoFromF_COMPTET(_fDocEntete, document.NumeroTiers);

                if (document.IdCategorieComptable > 0)
                    _fDocEntete.N_CatCompta = document.IdCategorieComptable;
                if (document.IdCategorieTarifaire > 0)
                    _fDocEntete.DO_Tarif = document.IdCategorieTarifaire;
                // Zero or a negative count leaves DO_NbFacture as it was before this line.
                if (document.NbFactures >= 1)
                    _fDocEntete.DO_NbFacture = document.NbFactures;
                // An address id of 0 means the customer's main address. A positive id is written
                // further down, and a negative id leaves LI_No untouched.
                if (document.IdAdresseLivraison == 0)
                    _fDocEntete.LI_No = GetAdressePrincipale(document.NumeroTiers);

                // The status enum is passed as its integer value.
                SetStatutDocument(_fDocEntete, (int)document.Statut, true);

                if (document.IdModeExpedition > 0)
                    _fDocEntete.DO_Expedit = document.IdModeExpedition;

                // Runs after DO_Expedit has taken the document's shipping mode, so it receives the
                // header with that mode already set.
                MapInfoExpedition(_fDocEntete, document, useSageProcess);

                // The language is copied only when the Sage process is bypassed.
                if (!useSageProcess)
                    _fDocEntete.DO_Langue = (short)document.Langue;

                // The document's souche is one-based and the header's is zero-based: IdSouche 1
                // gives 0 and IdSouche 3 gives 2. A value of 0 or less keeps the default 0.
                if (document.IdSouche > 0)
                    _fDocEntete.DO_Souche = (short)(document.IdSouche - 1);

                // Only sales invoices record the date the delivery was actually made.
                if (document.TypeDocument == TypeDocument.FactureVente)
                    _fDocEntete.DO_DateLivrRealisee = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
                if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
                    _fDocEntete.CA_Num = document.SectionAnalytique;
                if (document.IdCollaborateur > 0)
                    _fDocEntete.CO_No = document.IdCollaborateur;
                if (document.IdConditionLivraison > 0)
                    _fDocEntete.DO_Condition = document.IdConditionLivraison;
                if (document.IdDepot > 0)
                    _fDocEntete.DE_No = document.IdDepot;
                if (document.IdAdresseLivraison > 0)
                    _fDocEntete.LI_No = document.IdAdresseLivraison;
                if (document.TauxEscompte > 0)
                    _fDocEntete.DO_TxEscompte = document.TauxEscompte;
                // A positive CoursDevise is used as the rate. Otherwise the rate is looked up, so
                // IdDevise 2 with CoursDevise 0 takes the rate from GetCoursDevise(2). An IdDevise
                // of 0 or less leaves both the currency and the rate untouched.
                if (document.IdDevise > 0)
                {
                    _fDocEntete.DO_Devise = document.IdDevise;
                    if (document.CoursDevise > 0)
                        _fDocEntete.DO_Cours = document.CoursDevise;
                    else
                        _fDocEntete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }

                // Unlike the other ids, the payment model is copied even when it is 0.
                _fDocEntete.MR_No = document.IdModeleReglement;
                // A blank payer falls back to the customer. IsNullOrEmpty treats a whitespace-only
                // payer number as set, so it is copied as is.
                if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
                    _fDocEntete.CT_NumPayeur = document.NumeroTiers;
                else
                    _fDocEntete.CT_NumPayeur = document.NumeroTiersPayeur;

                _fDocEntete.DO_Piece = document.NumeroDocument;

                // The purchasing centre is written only when the document gives a non-blank
                // number.
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                    _fDocEntete.CT_NumCentrale = document.NumeroCentraleAchat;
            }

            return _fDocEntete;
        }
        
        // Sage 100c
        private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a purchase header. Unlike the sales builder, it fixes DO_Expedit, DO_Period
            // and DO_Tarif to 1 and LI_No to 0, and it does not look up a delivery address or copy
            // one from the document. It also copies DO_NbFacture unconditionally and skips the
            // purchasing centre and the realised delivery date.
            F_DOCENTETE _fDocEntete = this.GetNewF_DOCENTETE();

            _fDocEntete.DO_Domaine = (short)document.Domaine;
            _fDocEntete.DO_Type = (short)document.TypeDocument;
            // Only a purchase invoice keeps its own provenance here. The document's Provenance
            // is not reset, so the switch below sees the original value, and a provenance other
            // than Normale, FactureDeRetour or FactureAvoir gets no regime or transaction codes.
            if (document.TypeDocument == TypeDocument.FactureAchat)
                _fDocEntete.DO_Provenance = (short)document.Provenance;
            else
            {
                _fDocEntete.DO_Provenance = (short)ProvenanceDocument.Normale;
            }

            _fDocEntete.DO_Cloture = 0;
            // Uses the same nine-character time stamp as the sales header.
            _fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            _fDocEntete.DO_Colisage = (short)1;
            {
                _fDocEntete.DO_Ecart = 0;
                // This default of 1 stays unless IdModeExpedition is positive further down.
                _fDocEntete.DO_Expedit = (short)1;
                _fDocEntete.DO_Imprim = 0;
                _fDocEntete.DO_Period = 1;
                _fDocEntete.DO_Ref = string.Empty;
                _fDocEntete.DO_Reliquat = 0;
                _fDocEntete.DO_Souche = 0;
                _fDocEntete.DO_Tarif = (short)1;
                _fDocEntete.DO_Transfere = 0;
                _fDocEntete.DO_TypeColis = 1;
                _fDocEntete.DO_Ventile = 0;
                // Nothing later in this method assigns LI_No directly.
                _fDocEntete.LI_No = 0;
                _fDocEntete.CO_NoCaissier = 0;
                _fDocEntete.DO_Attente = 0;
                _fDocEntete.DO_NoWeb = string.Empty;

                // Purchase requests, orders, delivery notes and posted invoices get 11/11, and
                // returns and credit notes get 25/21. Any other purchase type keeps the values
                // from GetNewF_DOCENTETE.
                switch (document.TypeDocument)
                {
                    case TypeDocument.DemandeAchat:
                    case TypeDocument.PreparationDeCommandeAchat:
                    case TypeDocument.BonDeCommandeAchat:
                    case TypeDocument.BonDeLivraisonAchat:
                    case TypeDocument.FactureComptabiliseeAchat:
                        _fDocEntete.DO_Regime = (short)11;
                        _fDocEntete.DO_Transaction = (short)11;
                        break;
                    case TypeDocument.BonDeRetourAchat:
                    case TypeDocument.BonAvoirAchat:
                        _fDocEntete.DO_Regime = (short)25;
                        _fDocEntete.DO_Transaction = (short)21;
                        break;
                    case TypeDocument.FactureAchat:
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                _fDocEntete.DO_Regime = (short)11;
                                _fDocEntete.DO_Transaction = (short)11;
                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                _fDocEntete.DO_Regime = (short)25;
                                _fDocEntete.DO_Transaction = (short)21;
                                break;
                            case ProvenanceDocument.FactureAvoir:
                                _fDocEntete.DO_Regime = (short)25;
                                _fDocEntete.DO_Transaction = (short)21;
                                break;
                        }
                        break;
                }
                _fDocEntete.DO_Date = document.Date.GetStartOfDay();
                _fDocEntete.DO_Ref = document.Reference;
                _fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
                _fDocEntete.DO_Coord01 = document.Donnee1;
                _fDocEntete.DO_Coord02 = document.Donnee2;
                _fDocEntete.DO_Coord03 = document.Donnee3;
                _fDocEntete.DO_Coord04 = document.Donnee4;
                _fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
                // Copied whatever its value, so a count of 0 is written as 0, unlike the sales
                // builder's check for at least 1.
                _fDocEntete.DO_NbFacture = document.NbFactures;
                _fDocEntete.DO_Colisage = document.NbColis;
                _fDocEntete.DO_Contact = document.Contact;

                // As in the sales builder, the document values assigned after this call override
                // it.
                MapInfoFromF_COMPTET(_fDocEntete, document.NumeroTiers);

                if (document.IdCategorieComptable > 0)
                    _fDocEntete.N_CatCompta = document.IdCategorieComptable;

                SetStatutDocument(_fDocEntete, (int)document.Statut, true);

                if (document.IdModeExpedition > 0)
                    _fDocEntete.DO_Expedit = document.IdModeExpedition;

                MapInfoExpedition(_fDocEntete, document, useSageProcess);

                if (!useSageProcess)                                
                    _fDocEntete.DO_Langue = (short)document.Langue;
                // Uses the same one-based to zero-based souche mapping as the sales header; for
                // example, 2 becomes 1.
                if (document.IdSouche > 0)
                    _fDocEntete.DO_Souche = (short)(document.IdSouche - 1);
                if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
                    _fDocEntete.CA_Num = document.SectionAnalytique;
                if (document.IdCollaborateur > 0)
                    _fDocEntete.CO_No = document.IdCollaborateur;
                if (document.IdConditionLivraison > 0)
                    _fDocEntete.DO_Condition = document.IdConditionLivraison;
                if (document.IdDepot > 0)
                    _fDocEntete.DE_No = document.IdDepot;
                if (document.TauxEscompte > 0)
                    _fDocEntete.DO_TxEscompte = document.TauxEscompte;
                if (document.IdDevise > 0)
                {
                    _fDocEntete.DO_Devise = document.IdDevise;
                    if (document.CoursDevise > 0)
                        _fDocEntete.DO_Cours = document.CoursDevise;
                    else
                        _fDocEntete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }

                _fDocEntete.MR_No = document.IdModeleReglement;
                if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
                    _fDocEntete.CT_NumPayeur = document.NumeroTiers;
                else
                    _fDocEntete.CT_NumPayeur = document.NumeroTiersPayeur;

                _fDocEntete.DO_Piece = document.NumeroDocument;
            }

            return _fDocEntete;
        }
        
        // Sage 100c
        private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a stock header. It resets almost every field explicitly to a neutral value
            // and does not consult the customer record, the status helper or the currency lookup.
            // Only the third party, depot, dates, reference, print flag and piece number come from
            // the document.
            F_DOCENTETE _fDocEntete = this.GetNewF_DOCENTETE();

            _fDocEntete.DO_Domaine = (short)document.Domaine;
            _fDocEntete.DO_Type = (short)document.TypeDocument;
            _fDocEntete.DO_Provenance = (short)ProvenanceDocument.Normale;
            _fDocEntete.DO_Cloture = (short)0;
            _fDocEntete.DO_Colisage = (short)1;
            _fDocEntete.DO_BLFact = 0;
            _fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            {
                _fDocEntete.CA_Num = string.Empty;
                _fDocEntete.CG_Num = null;
                _fDocEntete.CT_NumPayeur = null;
                _fDocEntete.DE_No = 0;
                _fDocEntete.DO_BLFact = 0;
                _fDocEntete.DO_Condition = 0;
                _fDocEntete.DO_Cours = 0;
                _fDocEntete.DO_Devise = 0;
                _fDocEntete.DO_Ecart = 0;
                _fDocEntete.DO_Expedit = 0;
                _fDocEntete.DO_Imprim = 0;
                _fDocEntete.DO_Langue = 0;
                _fDocEntete.DO_NbFacture = (short)0;
                _fDocEntete.DO_Period = (short)0;
                _fDocEntete.DO_Ref = string.Empty;
                _fDocEntete.DO_Reliquat = 0;
                _fDocEntete.DO_Souche = 0;
                _fDocEntete.DO_Statut = 0;
                _fDocEntete.DO_Tarif = (short)0;
                _fDocEntete.DO_Transfere = 0;
                _fDocEntete.DO_TxEscompte = 0;
                _fDocEntete.DO_TypeColis = (short)1;
                _fDocEntete.DO_Ventile = 0;
                _fDocEntete.LI_No = 0;
                _fDocEntete.N_CatCompta = 0;
                _fDocEntete.CO_No = 0;
                _fDocEntete.CO_NoCaissier = 0;
                _fDocEntete.DO_Attente = 0;
                _fDocEntete.DO_NoWeb = string.Empty;
                _fDocEntete.DO_Regime = 0;
                _fDocEntete.DO_Transaction = 0;

                // For a depot-to-depot transfer, the roles swap. NumeroTiers holds the source
                // depot number and is parsed into DE_No, while the document's depot id becomes the
                // third-party text. For example, NumeroTiers "3" with IdDepot 5 gives DE_No 3 and
                // DO_Tiers "5". A non-numeric NumeroTiers throws out of the method.
                if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
                {
                    _fDocEntete.DE_No = Convert.ToInt32(document.NumeroTiers);
                    _fDocEntete.DO_Tiers = document.IdDepot.ToString();
                }
                else
                    _fDocEntete.DO_Tiers = document.NumeroTiers;

                // Only manufacturing preparations, orders and notes carry a delivery date.
                if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock || document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
                {
                    // Other stock types keep the DO_DateLivr that GetNewF_DOCENTETE produced.
                    _fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
                }
                // These document values replace the blank DO_Ref and zero DO_Imprim set above.
                _fDocEntete.DO_Date = document.Date.GetStartOfDay();
                _fDocEntete.DO_Ref = document.Reference;
                _fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
                _fDocEntete.DO_Piece = document.NumeroDocument;
            }

            return _fDocEntete;
        }

        private F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds an internal header. It follows the sales pattern without the
            // regime/transaction switch or the MapInfoExpedition call, and it adds special
            // handling for SaisieDuRealise documents. For those, the customer fields are cleared
            // at the end.
            F_DOCENTETE _fDocEntete = this.GetNewF_DOCENTETE();

            _fDocEntete.DO_Domaine = (short)document.Domaine;
            _fDocEntete.DO_Type = (short)document.TypeDocument;
            _fDocEntete.DO_Provenance = (short)ProvenanceDocument.Normale;
            _fDocEntete.DO_Cloture = (short)0;
            _fDocEntete.DO_Colisage = (short)1;
            _fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            {
                _fDocEntete.DO_Ecart = 0;
                _fDocEntete.DO_Imprim = 0;
                _fDocEntete.DO_Ref = string.Empty;
                _fDocEntete.DO_Reliquat = 0;
                _fDocEntete.DO_Souche = 0;
                _fDocEntete.DO_Transfere = 0;
                _fDocEntete.DO_TypeColis = 1;
                _fDocEntete.DO_Ventile = 0;
                _fDocEntete.CO_NoCaissier = 0;
                _fDocEntete.DO_Attente = 0;
                _fDocEntete.DO_NoWeb = string.Empty;
                // The accounting category starts at 1 instead of 0. The customer record or a
                // non-zero document category can replace it.
                _fDocEntete.N_CatCompta = (short)1;
                _fDocEntete.DO_BLFact = 0;
                _fDocEntete.DO_Regime = 0;
                _fDocEntete.DO_Transaction = 0;

                _fDocEntete.DO_Date = document.Date.GetStartOfDay();
                _fDocEntete.DO_Ref = document.Reference;
                _fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
                _fDocEntete.DO_Coord01 = document.Donnee1;
                _fDocEntete.DO_Coord02 = document.Donnee2;
                _fDocEntete.DO_Coord03 = document.Donnee3;
                _fDocEntete.DO_Coord04 = document.Donnee4;
                _fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
                _fDocEntete.DO_Contact = document.Contact;

                // SaisieDuRealise documents have no customer, so the customer-record lookup is skipped
                // for them.
                if(document.TypeDocument != TypeDocument.SaisieDuRealise)
                {
                    MapInfoFromF_COMPTET(_fDocEntete, document.NumeroTiers);
                }

                if (document.IdCategorieTarifaire > 0)
                    _fDocEntete.DO_Tarif = document.IdCategorieTarifaire;
                // This check uses != 0 rather than > 0, so a negative category id is copied too.
                if (document.IdCategorieComptable != 0)
                    _fDocEntete.N_CatCompta = document.IdCategorieComptable;
                if (document.NbFactures >= 1)
                    _fDocEntete.DO_NbFacture = document.NbFactures;
                // GetAdressePrincipale still runs for SaisieDuRealise documents; its result is then
                // cleared in the block below.
                if (document.IdAdresseLivraison == 0)
                    _fDocEntete.LI_No = GetAdressePrincipale(document.NumeroTiers);

                // The status is applied for every internal type, SaisieDuRealise included.
                SetStatutDocument(_fDocEntete, (int)document.Statut, true);

                if (!useSageProcess)
                    _fDocEntete.DO_Langue = (short)document.Langue;

                if (document.IdSouche > 0)
                    _fDocEntete.DO_Souche = (short)(document.IdSouche - 1);
                if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
                    _fDocEntete.CA_Num = document.SectionAnalytique;
                if (document.IdCollaborateur > 0)
                    _fDocEntete.CO_No = document.IdCollaborateur;
                if (document.IdDepot > 0)
                    _fDocEntete.DE_No = document.IdDepot;
                // Because this builder does not call MapInfoExpedition, the shipping mode comes
                // only from this line or from earlier mapping.
                if (document.IdModeExpedition > 0)
                    _fDocEntete.DO_Expedit = document.IdModeExpedition;
                if (document.IdConditionLivraison > 0)
                    _fDocEntete.DO_Condition = document.IdConditionLivraison;
                if (document.IdAdresseLivraison > 0)
                    _fDocEntete.LI_No = document.IdAdresseLivraison;
                // Uses the same rate rule as the other builders: the document's positive rate if
                // there is one, otherwise the GetCoursDevise lookup.
                if (document.IdDevise > 0)
                {
                    _fDocEntete.DO_Devise = document.IdDevise;
                    if (document.CoursDevise > 0)
                        _fDocEntete.DO_Cours = document.CoursDevise;
                    else
                        _fDocEntete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }

                // The payer falls back to the customer here as well. For SaisieDuRealise it is set
                // to null again in the block below.
                if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
                    _fDocEntete.CT_NumPayeur = document.NumeroTiers;
                else
                    _fDocEntete.CT_NumPayeur = document.NumeroTiersPayeur;

                _fDocEntete.DO_Piece = document.NumeroDocument;

                // Applied last so that SaisieDuRealise documents drop every customer-related value
                // assigned above, including the payer and the address.
                if (document.TypeDocument == TypeDocument.SaisieDuRealise)
                {
                    // The values cleared here include any SectionAnalytique, IdCategorieTarifaire,
                    // IdCollaborateur and IdAdresseLivraison copied earlier.
                    _fDocEntete.DO_NbFacture = (short)0;
                    _fDocEntete.CG_Num = null;
                    _fDocEntete.DO_Tiers = string.Empty;
                    _fDocEntete.CT_NumPayeur = null;
                    _fDocEntete.CO_No = 0;
                    _fDocEntete.LI_No = 0;
                    _fDocEntete.DO_NbFacture = (short)0;
                    _fDocEntete.CA_Num = string.Empty;
                    _fDocEntete.DO_Colisage = (short)1;
                    _fDocEntete.DO_Condition = (short)0;
                    _fDocEntete.DO_Expedit = (short)0;
                    _fDocEntete.DO_Tarif = (short)0;
                    _fDocEntete.CT_NumCentrale = null;
                }
                else
                {
                    // Both branches set DO_Colisage to 1, and this builder never copies NbColis.
                    _fDocEntete.DO_Colisage = (short)1;
                    if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                        _fDocEntete.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }

            // Nothing after the SaisieDuRealise block alters the header, so the cleared values are
            // the ones returned.
            return _fDocEntete;
        }
    }
}
