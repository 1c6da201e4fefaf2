/*
 * Fills a document header's three tax slots from the article's or its family's accounting
 * settings, converts payment-term rows to and from the business model, and builds default payment
 * rows. It also looks up an exchange rate, the principal depot and a third party's principal
 * address. It keeps the next-number counter rows in F_DOCCURRENTPIECE, which are keyed by domain,
 * column and souche. GetIndiceOrga turns a document's type, domain and provenance into that
 * column. The three counter methods read the row, step a piece number with
 * SageDataHelper.IncreasePiece past every number already used, then insert or update the row.
 * Every repository is built from this.Context.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCENTETE;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V8.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
  internal partial class DocumentHelper : AbstractSageManagerable
  {
    /// <summary>
    /// Sets the header's tax code, rate, tax type and rate type for up to three slots. The values
    /// come from the article's accounting row, or from its family's row when the article has none.
    /// If the article is unknown, or neither row exists, the header is left unchanged.
    /// </summary>
    private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
    {
      string taxe1 = null;
      string taxe2 = null;
      string taxe3 = null;
      // A null article skips all lookups, so the header keeps whatever tax fields it already had.
      var article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
      if (article != null)
      {
        var repository = new F_ARTCOMPTARepository(this.Context);
        // The article row is matched on domain and accounting category. A header without a
        // category is treated as category 1, and a missing domain as 0.
        var f_ARTCOMPTAs = repository.GetByWhere("AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA",
          new List<System.Data.SqlClient.SqlParameter>()
          {
            new System.Data.SqlClient.SqlParameter("@ARTICLE",article.Reference)
            , new System.Data.SqlClient.SqlParameter("@DOMAINE",entete.DO_Domaine.GetValueOrDefault())
            , new System.Data.SqlClient.SqlParameter("@CATCOMPTA",entete.N_CatCompta.GetValueOrDefault(1))
          });
        // Only the first matching row is used if several exist.
        var f_ARTCOMPTA = f_ARTCOMPTAs.FirstOrDefault();

        // Falls back to the family-level settings only when no article-level row was found. A
        // family row is never merged with an article row.
        if (f_ARTCOMPTA == null)
        {
          var famRepository = new F_FAMCOMPTARepository(this.Context);
          var f_FAMCOMPTAs = famRepository.GetByWhere("FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA",
          new List<System.Data.SqlClient.SqlParameter>()
          {
            new System.Data.SqlClient.SqlParameter("@FAMILLE",article.CodeFamille)
            , new System.Data.SqlClient.SqlParameter("@DOMAINE",entete.DO_Domaine.GetValueOrDefault())
            , new System.Data.SqlClient.SqlParameter("@CATCOMPTA",entete.N_CatCompta.GetValueOrDefault(1))
          });
          var f_FAMCOMPTA = f_FAMCOMPTAs.FirstOrDefault();

          if (f_FAMCOMPTA != null)
          {
            // Each slot chooses between the current and the previous code by comparing the
            // document date with the slot's change date. For example, with Date1 on 2020-01-01, a
            // document dated 2019-12-15 gets TaxeAnc1 and one dated 2020-01-01 gets Taxe1. A null
            // change date becomes MinDateValue, so any document date at or after it takes the
            // current code.
            if (entete.DO_Date >= (f_FAMCOMPTA.FCP_ComptaCPT_Date1 ?? this.MinDateValue))
              taxe1 = f_FAMCOMPTA.FCP_ComptaCPT_Taxe1;
            else taxe1 = f_FAMCOMPTA.FCP_ComptaCPT_TaxeAnc1;

            if (entete.DO_Date >= (f_FAMCOMPTA.FCP_ComptaCPT_Date2 ?? this.MinDateValue))
              taxe2 = f_FAMCOMPTA.FCP_ComptaCPT_Taxe2;
            else taxe2 = f_FAMCOMPTA.FCP_ComptaCPT_TaxeAnc2;

            if (entete.DO_Date >= (f_FAMCOMPTA.FCP_ComptaCPT_Date3 ?? this.MinDateValue))
              taxe3 = f_FAMCOMPTA.FCP_ComptaCPT_Taxe3;
            else taxe3 = f_FAMCOMPTA.FCP_ComptaCPT_TaxeAnc3;
          }
        }
        else
        {
          // Same per-slot date rule as the family branch, applied to the article's own row.
          if (entete.DO_Date >= (f_ARTCOMPTA.ACP_ComptaCPT_Date1 ?? this.MinDateValue))
            taxe1 = f_ARTCOMPTA.ACP_ComptaCPT_Taxe1;
          else taxe1 = f_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc1;

          if (entete.DO_Date >= (f_ARTCOMPTA.ACP_ComptaCPT_Date2 ?? this.MinDateValue))
            taxe2 = f_ARTCOMPTA.ACP_ComptaCPT_Taxe2;
          else taxe2 = f_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc2;

          if (entete.DO_Date >= (f_ARTCOMPTA.ACP_ComptaCPT_Date3 ?? this.MinDateValue))
            taxe3 = f_ARTCOMPTA.ACP_ComptaCPT_Taxe3;
          else taxe3 = f_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc3;
        }

        // A null or empty code leaves that slot of the header untouched. Otherwise the code is
        // copied, and the rate and the two type enums are read from the tax looked up by that
        // code.
        if (!string.IsNullOrEmpty(taxe1))
        {
          var taxe = this.Manager.Maestria.TaxeManager.GetByCode(taxe1);
          entete.DO_CodeTaxe1 = taxe1;
          entete.DO_Taxe1 = taxe.Taux;
          entete.DO_TypeTaxe1 = (short)taxe.TypeTaxe;
          entete.DO_TypeTaux1 = (short)taxe.TypeTaux;
        }

        if (!string.IsNullOrEmpty(taxe2))
        {
          var taxe = this.Manager.Maestria.TaxeManager.GetByCode(taxe2);
          entete.DO_CodeTaxe2 = taxe2;
          entete.DO_Taxe2 = taxe.Taux;
          entete.DO_TypeTaxe2 = (short)taxe.TypeTaxe;
          entete.DO_TypeTaux2 = (short)taxe.TypeTaux;
        }

        if (!string.IsNullOrEmpty(taxe3))
        {
          var taxe = this.Manager.Maestria.TaxeManager.GetByCode(taxe3);
          entete.DO_CodeTaxe3 = taxe3;
          entete.DO_Taxe3 = taxe.Taux;
          entete.DO_TypeTaxe3 = (short)taxe.TypeTaxe;
          entete.DO_TypeTaux3 = (short)taxe.TypeTaux;
        }
      }
    }

    /// <summary>
    /// Builds a payment-term row for the given document from the business object. Booleans are
    /// stored as 0/1, and both audit timestamps are set to the current time without milliseconds.
    /// </summary>
    public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
    {
      // DR_TypeRegl is always written as Especes; the reglement's own TypeReglement is not read
      // here. DO_DocType repeats DO_Type.
      return new F_DOCREGL
      {
        DO_Piece = document.NumeroDocument,
        DO_Domaine = (short)document.Domaine,
        DO_Type = (short)document.TypeDocument,
        DR_TypeRegl = (short)TypeReglement.Especes,
        DR_Date = reglement.DatePaiement == DateTime.MinValue ? document.Date : reglement.DatePaiement,
        DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35),
        N_Reglement = reglement.IdReglement,
        DR_Pourcent = reglement.Pourcent,
        DR_Montant = reglement.Montant,
        DR_MontantDev = reglement.MontantDevise,
        DR_Equil = Convert.ToInt16(reglement.Equilibre),
        EC_No = reglement.NumeroEcriture,
        DR_Regle = Convert.ToInt16(reglement.Regle),
        cbCreateur = reglement.Createur,
        cbModification = DateTime.Now.TimeWithoutMilliseconds(),
        CA_No = reglement.NumeroCaisse,
        DO_DocType = (short)document.TypeDocument,
        cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
        DR_AdressePaiement = reglement.AdressePaiement
      };
    }

    /// <summary>
    /// Converts a stored payment-term row back to the business object. Domain, type, payment type
    /// and DO_DocType are read with .Value, so a null in any of them throws
    /// InvalidOperationException. Null dates become MinDateValue and other null numbers become
    /// zero.
    /// </summary>
    public ConditionReglementDocument Map(F_DOCREGL objet)
    {
      var reglement = new ConditionReglementDocument();
      reglement.DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value;
      reglement.TypeDocument = (TypeDocument)objet.DO_Type.Value;
      reglement.TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value;
      reglement.NumeroDocument = objet.DO_Piece;
      reglement.DatePaiement = objet.DR_Date ?? MinDateValue;
      reglement.Libelle = objet.DR_Libelle;
      reglement.IdReglement = objet.N_Reglement.GetValueOrDefault();
      reglement.Pourcent = objet.DR_Pourcent.GetValueOrDefault();
      reglement.Montant = objet.DR_Montant.GetValueOrDefault();
      reglement.MontantDevise = objet.DR_MontantDev.GetValueOrDefault();
      // A flag counts as true only when the stored value is exactly 1; any other value, including
      // null, gives false.
      reglement.Equilibre = objet.DR_Equil.GetValueOrDefault() == 1;
      reglement.NumeroEcriture = objet.EC_No.GetValueOrDefault();
      reglement.Regle = objet.DR_Regle.GetValueOrDefault() == 1;
      reglement.Createur = objet.cbCreateur;
      reglement.DateModification = objet.cbModification ?? MinDateValue;
      reglement.NumeroCaisse = objet.CA_No.GetValueOrDefault();
      reglement.DateCreation = objet.cbCreation ?? MinDateValue;
      reglement.TypeDocumentOrigine = (TypeDocument)objet.DO_DocType.Value;
      reglement.AdressePaiement = objet.DR_AdressePaiement;
      return reglement;
    }

    /// <summary>
    /// Returns an unsaved default payment row for the document. It is a balancing cash line
    /// (DR_Equil 1) dated on the document, with zero amounts and percentage, payment term 1, DR_No
    /// 0 and empty text fields. The creator is a fixed code, and the user GUID may be null.
    /// </summary>
    public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
    {
      var docregl = new F_DOCREGL
      {
        DO_Domaine = (short)document.Domaine,
        DO_Piece = document.NumeroDocument,
        DO_Type = (short)document.TypeDocument,
        DR_Date = document.Date,
        DR_Equil = 1,
        DR_Libelle = string.Empty,
        DR_Montant = 0,
        DR_MontantDev = 0,
        DR_No = 0,
        DR_Pourcent = 0,
        DR_Regle = 0,
        DR_TypeRegl = (short)TypeReglement.Especes,
        EC_No = 0,
        N_Reglement = 1,
        cbCreateur = "W100",
        CA_No = 0,
        DR_AdressePaiement = string.Empty,
        DR_RefPaiement = null,
        DO_PieceAcompte = string.Empty,
        cbCreationUser = guidCreateur
      };
      return docregl;
    }

    /// <summary>
    /// Builds the search "type in (...) and number equals numPiece". Regular and posted invoices of
    /// one domain share the lookup. For example, checking "FA0012" as FactureVente also matches a
    /// FactureComptabiliseeVente with that number. Every other type matches only itself.
    /// </summary>
    private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
    {
      var typeDocs = new List<TypeDocument>();
      switch (typeDocument)
      {
        case TypeDocument.FactureVente:
        case TypeDocument.FactureComptabiliseeVente:
          typeDocs.Add(TypeDocument.FactureComptabiliseeVente);
          typeDocs.Add(TypeDocument.FactureVente);
          break;

        case TypeDocument.FactureAchat:
        case TypeDocument.FactureComptabiliseeAchat:
          typeDocs.Add(TypeDocument.FactureComptabiliseeAchat);
          typeDocs.Add(TypeDocument.FactureAchat);
          break;

        default:
          typeDocs.Add(typeDocument);
          break;
      }

      // The true argument and the Cast to object are what CriteriaIn takes here; the list holds
      // one or two enum values.
      var crit_type = new CriteriaIn("TypeDocument", true, typeDocs.Cast<object>().ToList());
      var crit_num_piece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);

      return new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit_type, crit_num_piece });
    }

    /// <summary>
    /// Used by ManageDocCurrentPiece to skip numbers already taken, counting matches rather than
    /// loading documents.
    /// </summary>
    private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
    {
      var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
      var count = this.GetCountDocument(criteria);

      return count > 0;
    }

    /// <summary>
    /// Returns the currency's exchange rate. A non-positive index, or one with no matching
    /// currency, returns zero rather than throwing, so callers must treat 0 as "no rate".
    /// </summary>
    private decimal GetCoursDevise(short idDevise)
    {
      if (idDevise > 0)
      {
        var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
        if (devise != null)
          return devise.Cours;
      }

      return decimal.Zero;
    }

    /// <summary>
    /// Returns the id of the first depot flagged as principal and throws a plain Exception when
    /// none exists, so document creation stops instead of using depot 0.
    /// </summary>
    private int GetIdDepotPrincipal()
    {
      return this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal",
          ComparisonOperator.Equals, true), null).FirstOrDefault()
              ?.Id ?? throw new Exception("Impossible de trouver le dépôt principal !");
    }

    /// <summary>
    /// Returns the id of the third party's first delivery address flagged as principal, or 0 when
    /// it has none. Callers must treat 0 as "no address".
    /// </summary>
    private int GetAdressePrincipale(string numeroTiers)
    {
      var crit_num_tiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
      var crit_est_principale = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
      var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit_num_tiers, crit_est_principale });

      var adressePrincipale = this.Manager.Gecomaes
          .AdresseLivraisonManager.GetList(criteria, null).FirstOrDefault();

      if (adressePrincipale != null)
        return adressePrincipale.Id;
      else
        return 0;
    }

    /// <summary>
    /// Maps a document type to its one-based counter index within its domain. Invoices are split by
    /// provenance, so normal, return and credit-note invoices each get their own counter (7, 8,
    /// 9). Any domain other than sales, purchase or stock is treated as the last group. A type
    /// or provenance not listed gives 0.
    /// </summary>
    private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
    {
      if (domaine == DomaineDocument.Vente)
      {
        switch (type)
        {
          case TypeDocument.DevisVente:
            return 1;

          case TypeDocument.BonDeCommandeVente:
            return 2;

          case TypeDocument.PreparationDeLivraisonVente:
            return 3;

          case TypeDocument.BonDeLivraisonVente:
            return 4;

          case TypeDocument.BonDeRetourVente:
            return 5;

          case TypeDocument.BonAvoirVente:
            return 6;

          case TypeDocument.FactureVente:
            switch (provenance)
            {
              case ProvenanceDocument.Normale:
                return 7;

              case ProvenanceDocument.FactureDeRetour:
                return 8;

              case ProvenanceDocument.FactureAvoir:
                return 9;
            }

            // A FactureVente whose provenance is not one of the three listed leaves the switch
            // here and ends at the final return 0.
            break;

          case TypeDocument.FactureComptabiliseeVente:
            return 10;
        }
      }
      else if (domaine == DomaineDocument.Achat)
      {
        switch (type)
        {
          case TypeDocument.DemandeAchat:
            return 1;

          case TypeDocument.PreparationDeCommandeAchat:
            return 2;

          case TypeDocument.BonDeCommandeAchat:
            return 3;

          case TypeDocument.BonDeLivraisonAchat:
            return 4;

          case TypeDocument.BonDeRetourAchat:
            return 5;

          case TypeDocument.BonAvoirAchat:
            return 6;

          case TypeDocument.FactureAchat:
            switch (provenance)
            {
              case ProvenanceDocument.Normale:
                return 7;

              case ProvenanceDocument.FactureDeRetour:
                return 8;

              case ProvenanceDocument.FactureAvoir:
                return 9;
            }

            break;

          case TypeDocument.FactureComptabiliseeAchat:
            return 10;
        }
      }
      else if (domaine == DomaineDocument.Stock)
      {
        switch (type)
        {
          case TypeDocument.MouvementEntreeStock:
            return 1;

          case TypeDocument.MouvementDeSortieStock:
            return 2;

          case TypeDocument.DepreciationDeStock:
            return 3;

          case TypeDocument.VirementDeDepotDepotStock:
            return 4;

          case TypeDocument.PreparationDeFabricationStock:
            return 5;

          case TypeDocument.OrdreDeFabricationStock:
            return 6;

          case TypeDocument.BonDeFabricationStock:
            return 7;
        }
      }
      else
      {
        switch (type)
        {
          case TypeDocument.DocumentInterne1:
            return 1;

          case TypeDocument.DocumentInterne2:
            return 2;

          case TypeDocument.DocumentInterne3:
            return 3;

          case TypeDocument.DocumentInterne4:
            return 4;

          case TypeDocument.DocumentInterne5:
            return 5;

          case TypeDocument.DocumentInterne6:
            return 6;

          case TypeDocument.SaisieDuRealise:
            return 7;
        }
      }

      return 0;
    }

    /// <summary>
    /// Stores in the counter row the number that follows the header's piece. When the header has no
    /// piece yet, it first gives the header the first free number, starting from the stored counter
    /// or "1".
    /// </summary>
    private void ManageDocCurrentPiece(F_DOCENTETE entete)
    {
      // Despite its name, isNew is true when the header already carries a piece number; that
      // number becomes the starting point instead of the counter.
      bool isNew = !string.IsNullOrWhiteSpace(entete.DO_Piece);
      bool created = false;
      var type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
      var domaine = entete.DO_Domaine.GetValueOrDefault();
      var provenance = entete.DO_Provenance.GetValueOrDefault();
      var souche = entete.DO_Souche.GetValueOrDefault();

      var docType = (TypeDocument)type;
      var docCurrentPieceRepo = new F_DOCCURRENTPIECERepository(this.Context);
      // The column is zero-based. A sales FactureVente of normal provenance gives 7, so it uses
      // column 6. A combination GetIndiceOrga does not map gives 0, so the query runs with column
      // -1.
      var colonne = GetIndiceOrga(docType, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;

      var docCurrentPiece = docCurrentPieceRepo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
        new List<System.Data.SqlClient.SqlParameter>()
        {
          new System.Data.SqlClient.SqlParameter("@DOMAINE", domaine),
          new System.Data.SqlClient.SqlParameter("@COLONNE", colonne),
          new System.Data.SqlClient.SqlParameter("@SOUCHE", souche)
        }).FirstOrDefault();

      // No counter row exists yet for this domain, column and souche. An empty one is prepared and
      // inserted only at the end, if the number changes.
      if (docCurrentPiece == null)
      {
        docCurrentPiece = new F_DOCCURRENTPIECE();
        docCurrentPiece.DC_Domaine = domaine;
        docCurrentPiece.DC_IdCol = (short)colonne;
        docCurrentPiece.DC_Piece = null;
        docCurrentPiece.DC_Souche = souche;

        created = true;
      }

      var numDoc = docCurrentPiece.DC_Piece;
      if (isNew)
      {
        numDoc = entete.DO_Piece;
      }

      if (string.IsNullOrEmpty(numDoc))
      {
        numDoc = "1";
      }

      // Skips every number already used by a document of the same type, or of its invoice twin.
      // For example, if "5" and "6" exist, starting at "5" stops at "7".
      while (IsDocumentExistByTypeAndNumPiece(docType, numDoc))
      {
        numDoc = SageDataHelper.IncreasePiece(numDoc);
      }

      // Only a header without a piece receives the free number found. A header that had one keeps
      // its own value even if the loop moved past it.
      if (!isNew)
      {
        entete.DO_Piece = numDoc;
      }

      // The counter must point past the number just given out, so the search restarts from the
      // next number and again skips every number in use.
      numDoc = SageDataHelper.IncreasePiece(numDoc);
      // On augmente le n° jusqu'à ce qu'il n'ait pas de doublon
      while (IsDocumentExistByTypeAndNumPiece(docType, numDoc))
      {
        numDoc = SageDataHelper.IncreasePiece(numDoc);
      }

      // The row is written only when the value changed; a newly prepared row always differs from
      // null and is inserted.
      if (docCurrentPiece.DC_Piece != numDoc)
      {
        docCurrentPiece.DC_Piece = numDoc;

        if (created)
          docCurrentPieceRepo.Insert(docCurrentPiece);
        else
          docCurrentPieceRepo.Update(docCurrentPiece);
      }

    }

    /// <summary>
    /// Renvoi le prochain numéro libre en bloquant le numéro actuel en base
    /// </summary>
    /// <param name="entete"></param>
    /// <returns></returns>
    private string GetNextNumDoc(F_DOCENTETE entete)
    {
      bool created = false;
      var type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
      var domaine = entete.DO_Domaine.GetValueOrDefault();
      var provenance = entete.DO_Provenance.GetValueOrDefault();
      var souche = entete.DO_Souche.GetValueOrDefault();

      var docType = (TypeDocument)type;
      var docCurrentPieceRepo = new F_DOCCURRENTPIECERepository(this.Context);
      var colonne = GetIndiceOrga(docType, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;

      var docCurrentPiece = docCurrentPieceRepo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
        new List<System.Data.SqlClient.SqlParameter>()
        {
          new System.Data.SqlClient.SqlParameter("@DOMAINE", domaine),
          new System.Data.SqlClient.SqlParameter("@COLONNE", colonne),
          new System.Data.SqlClient.SqlParameter("@SOUCHE", souche)
        }).FirstOrDefault();

      if (docCurrentPiece == null)
      {
        docCurrentPiece = new F_DOCCURRENTPIECE();
        docCurrentPiece.DC_Domaine = domaine;
        docCurrentPiece.DC_IdCol = (short)colonne;
        docCurrentPiece.DC_Piece = null;
        docCurrentPiece.DC_Souche = souche;

        created = true;
      }

      var numDoc = docCurrentPiece.DC_Piece;
      if (string.IsNullOrEmpty(numDoc))
      {
        numDoc = "1";
      }

      // Unlike ManageDocCurrentPiece, this check loads the document through DocumentManager and
      // tests only the exact type, without the invoice twin.
      while (this.Manager.Gecomaes.DocumentManager.GetDocument(docType, numDoc) != null)
      {
        numDoc = SageDataHelper.IncreasePiece(numDoc);
      }

      string retval = numDoc;

      // The counter is saved before the number is used by the caller. A second call therefore
      // starts at the next number instead of handing out the same one.
      docCurrentPiece.DC_Piece = SageDataHelper.IncreasePiece(numDoc);

      if (created)
        docCurrentPieceRepo.Insert(docCurrentPiece);
      else
        docCurrentPieceRepo.Update(docCurrentPiece);

      return retval;
    }

    /// <summary>
    /// Realigns the counter row with the header. It starts at the header's piece number, skips
    /// every number that already has a document of this exact type, and stores the first free one.
    /// For example, after saving piece "12", the counter becomes "13" if "13" is unused.
    /// </summary>
    private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
    {
      var docCurrentPieceRepo = new F_DOCCURRENTPIECERepository(this.Context);
      bool created = false;
      var type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
      var domaine = entete.DO_Domaine.GetValueOrDefault();
      var provenance = entete.DO_Provenance.GetValueOrDefault();
      var souche = entete.DO_Souche.GetValueOrDefault();

      var docType = (TypeDocument)type;
      var colonne = GetIndiceOrga(docType, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;

      var docCurrentPiece = docCurrentPieceRepo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
        new List<System.Data.SqlClient.SqlParameter>()
        {
          new System.Data.SqlClient.SqlParameter("@DOMAINE", domaine),
          new System.Data.SqlClient.SqlParameter("@COLONNE", colonne),
          new System.Data.SqlClient.SqlParameter("@SOUCHE", souche)
        }).FirstOrDefault();

      if (docCurrentPiece == null)
      {
        docCurrentPiece = new F_DOCCURRENTPIECE();
        docCurrentPiece.DC_Domaine = domaine;
        docCurrentPiece.DC_IdCol = (short)colonne;
        docCurrentPiece.DC_Souche = souche;

        created = true;
      }

      // The header's piece is not checked for null or empty here; the number is taken as-is as the
      // starting point.
      var numDoc = entete.DO_Piece;
      while (this.Manager.Gecomaes.DocumentManager.GetDocument(docType, numDoc) != null)
      {
        numDoc = SageDataHelper.IncreasePiece(numDoc);
      }

      // The row is always written, even if the value is unchanged, unlike ManageDocCurrentPiece.
      docCurrentPiece.DC_Piece = numDoc;

      if (created)
        docCurrentPieceRepo.Insert(docCurrentPiece);
      else
        docCurrentPieceRepo.Update(docCurrentPiece);
    }


  }
}
