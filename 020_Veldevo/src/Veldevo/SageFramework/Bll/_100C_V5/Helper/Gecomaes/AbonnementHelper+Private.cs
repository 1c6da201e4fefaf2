/*
 * Maps subscription line objects onto F_ABOLIGNE rows and subscription period rows, converting
 * between the domain model and the database DTOs. Update paths clone the stored row first, then
 * overwrite selected fields. Helpers compare the new values with the old row to decide between
 * keeping a stored value, validating a new one, or deriving one (weights, cost price, weighted
 * average cost). New line numbers come from a per-subscription cache guarded by Locker and filled
 * from the database on first use. Supplementary text rows are inserted or updated separately, and
 * their DT_No links them to a line.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
using System.Linq;
using DataModel = Veldevo.SageFramework.DataModel;
using System.Reflection;
using System.Data;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
internal partial class AbonnementHelper
{
  #region Méthodes
    #region Mapping

    /// <summary>
    /// When the quantity changes, a nonzero weight on the line wins; otherwise the old unit weight
    /// is scaled to the new quantity. Example: old quantity 4, old gross weight 10, new quantity 6
    /// and PoidsBrut 0 give 10 / 4 = 2.5 per unit, so 15. If the old quantity is 0 or null and the
    /// given weight is 0, the destination keeps whatever weight it already holds.
    /// </summary>
    private void MapPoids(Dto.F_ABOLIGNE fAboLigneDest, DataModel.AbonnementLigneArticle abonnementLigneArticle, Dto.F_ABOLIGNE fAboLigneOld)
    {
      if (abonnementLigneArticle.Quantite != fAboLigneOld.AL_Qte)
      {
        var oldQte = fAboLigneOld.AL_Qte.GetValueOrDefault();
        if (abonnementLigneArticle.PoidsBrut != decimal.Zero)
          fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
        else if (oldQte != 0)
        {
          var poidsUnitaire = fAboLigneOld.AL_PoidsBrut.GetValueOrDefault() / oldQte;
          fAboLigneDest.AL_PoidsBrut = poidsUnitaire * abonnementLigneArticle.Quantite;
        }
        if (abonnementLigneArticle.PoidsNet != decimal.Zero)
          fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
        else if (oldQte != 0)
        {
          var poidsUnitaire = fAboLigneOld.AL_PoidsNet.GetValueOrDefault() / oldQte;
          fAboLigneDest.AL_PoidsNet = poidsUnitaire * abonnementLigneArticle.Quantite;
        }
      }
      else
      {
        // With an unchanged quantity the given weights are copied as they are, zero included.
        fAboLigneDest.AL_PoidsBrut = (abonnementLigneArticle.PoidsBrut);
        fAboLigneDest.AL_PoidsNet = (abonnementLigneArticle.PoidsNet);
      }
    }

    /// <summary>
    /// Only a changed collaborator is looked up and checked against its subscription; an unchanged
    /// one leaves CO_No in the destination untouched. The lookup throws when no collaborator
    /// matches the id.
    /// </summary>
    private void MapCollaborateur(Dto.F_ABOLIGNE fAboLigneDest, DataModel.AbonnementLigne abonnementLigne, Dto.F_ABOLIGNE fAboLigneOld)
    {
      if (abonnementLigne.IdCollaborateur != fAboLigneOld.CO_No)
      {
        DataModel.Collaborateur c = GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigne.IdCollaborateur);
        var ab = GetAbonnementById(abonnementLigne.IdAbonnement);
        CheckCollaborateurThrowExceptionIfInvalid(ab, c);
        fAboLigneDest.CO_No = c.Id;
      }
    }

    /// <summary>
    /// The depot is always taken from the old row, never from the domain line. A null or 0 depot
    /// falls back to the main depot.
    /// </summary>
    private void MapDepot(Dto.F_ABOLIGNE fAboLigneDest, Dto.F_ABOLIGNE fAboLigneOld)
    {
        fAboLigneDest.DE_No = fAboLigneOld.DE_No;
        if (fAboLigneDest.DE_No.GetValueOrDefault() == 0)
          fAboLigneDest.DE_No = GetIdDepotPrincipal();
    }

    private void MapSectionAnalytique(Dto.F_ABOLIGNE fAboLigneDest, DataModel.AbonnementLigne abonnementLigne, Dto.F_ABOLIGNE fAboLigneOld)
    {
      var caNum = default(string);
      // An unchanged section is kept without checking. A different one goes through
      // CheckSectionAnalytique before it is assigned.
      if (abonnementLigne.SectionAnalytique == fAboLigneOld.CA_Num)
        caNum = fAboLigneOld.CA_Num;
      else
      {
        CheckSectionAnalytique(abonnementLigne.SectionAnalytique);
        caNum = abonnementLigne.SectionAnalytique;
      }
      fAboLigneDest.CA_Num = caNum;
    }
   
    /// <summary>
    /// Customer subscriptions take the article's net unit price. Supplier subscriptions use the
    /// line's own cost price when it is nonzero, otherwise the HT amount per unit plus the
    /// article's three fixed costs. For an internal tiers type with no line cost price the result
    /// stays 0.
    /// </summary>
    private void CalculAndMapPrixRevientUnitaire(DataModel.AbonnementLigneArticle abonnementLigneArticle, Dto.F_ABOLIGNE fAboLigne)
    {
      var aboTypeTiers = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement).AbonnementTypeTiers;
      var pur = 0M;
      switch (aboTypeTiers)
      {
        case DataModel.AbonnementTypeTiers.Client:
          pur = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).PrixUnitaireNet;
          break;
        case DataModel.AbonnementTypeTiers.Interne:
        case DataModel.AbonnementTypeTiers.Fournisseur:
          // Internal and supplier lines with a nonzero cost price on the line use that value
          // directly. An internal line with no cost price never enters the next branch.
          if (abonnementLigneArticle.PrixRevientUnitaire != decimal.Zero)
            pur = abonnementLigneArticle.PrixRevientUnitaire;
          else if (aboTypeTiers == DataModel.AbonnementTypeTiers.Fournisseur)
          {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            // Reads AL_MontantHT from the destination row, so the HT amount must be mapped onto
            // fAboLigne before this method runs.
            pur = SageFramework2.BL.I7_70.MontantHelper.CalculPrixUnitaireAvecFraisArticle(fAboLigne.AL_MontantHT.GetValueOrDefault(), abonnementLigneArticle.Quantite, new List<DataModel.FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 });
          }
          break;
      }
      // Rounds half away from zero. With two price decimals, 1.005 becomes 1.01.
      fAboLigne.AL_PrixRU = decimal.Round(pur, ArrondiHelper.Arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
    }

    private void MapTaxes(DataModel.AbonnementLigneArticle aboLigneArticle, Dto.F_ABOLIGNE fAboLigne)
    {
      ThrowArgumentNullExceptionIfNull(aboLigneArticle, "aboLigneArticle");
      ThrowArgumentNullExceptionIfNull(fAboLigne, "fAboLigne");

      // Each of the three codes is resolved on its own: an empty code yields null, and an unknown
      // one raises an exception.
      var taxe1 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe1);
      var taxe2 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe2);
      var taxe3 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe3);

      var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);
      // The tax domain depends on whether the subscription is for a customer, a supplier or
      // internal, so the same code can map differently per tiers type.
      var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

      // ApplyTaxe writes code, rate, tax type and rate type back through the four setter lambdas,
      // one call per tax slot.
      CodeTaxeHelper.ApplyTaxe(taxe1, domaine, s => fAboLigne.AL_CodeTaxe1 = s, d => fAboLigne.AL_Taxe1 = d, s => fAboLigne.AL_TypeTaxe1 = s, s => fAboLigne.AL_TypeTaux1 = s);
      CodeTaxeHelper.ApplyTaxe(taxe2, domaine, s => fAboLigne.AL_CodeTaxe2 = s, d => fAboLigne.AL_Taxe2 = d, s => fAboLigne.AL_TypeTaxe2 = s, s => fAboLigne.AL_TypeTaux2 = s);
      CodeTaxeHelper.ApplyTaxe(taxe3, domaine, s => fAboLigne.AL_CodeTaxe3 = s, d => fAboLigne.AL_Taxe3 = d, s => fAboLigne.AL_TypeTaxe3 = s, s => fAboLigne.AL_TypeTaux3 = s);
    }

    private void MapRemises(DataModel.AbonnementLigneArticle aboLigneArticle, Dto.F_ABOLIGNE fAboLigne)
    {
      // The discount type enums are stored as their short values, next to the raw discount values.
      fAboLigne.AL_Remise01REM_Type = ((short)aboLigneArticle.RemiseType1);
      fAboLigne.AL_Remise01REM_Valeur = (aboLigneArticle.RemiseValeur1);
      fAboLigne.AL_Remise02REM_Type = ((short)aboLigneArticle.RemiseType2);
      fAboLigne.AL_Remise02REM_Valeur = (aboLigneArticle.RemiseValeur2);
      fAboLigne.AL_Remise03REM_Type = ((short)aboLigneArticle.RemiseType3);
      fAboLigne.AL_Remise03REM_Valeur = (aboLigneArticle.RemiseValeur3);
    }
    #endregion Mapping

    #region Inserts / Updates pour les lignes
    /// <summary>
    /// Allocates line numbers in steps of 1000 per subscription. The first call for a subscription
    /// reads MAX(AL_LIGNE) from the database, which counts as 0 when there are no lines. Later
    /// calls use only the cached value. Example: an existing maximum of 3000 gives 4000, then 5000.
    /// </summary>
    private int GetNextAlLigne(int idAbonnement)
    {
      lock (Locker)
      {
        int reference;
        if (!LastNumLigneByAbonnementDico.TryGetValue(idAbonnement, out reference))
        {
          var repository = new GenericRepository(Context);
          var sql = @"
                SELECT
                    MAX(AL_LIGNE) AS LASTNUMLIGNE
                FROM
                    " + Context.SchemaPrefix + @"F_ABOLIGNE
                WHERE
                    AB_No = @AbNo
                ";
          var parameters = new List<SqlParameter> { new SqlParameter("@AbNo", idAbonnement) };
          var data = repository.GetData(sql, parameters);
          // An empty table returns a single DBNull row from MAX, so the check keeps reference at 0
          // in that case.
          if (data != null && data.Rows.Count > 0 && data.Rows[0][0] != DBNull.Value) //Il y a déjà des lignes dans cette abonnement
            reference = Convert.ToInt32(data.Rows[0][0]);
          // Add cannot meet a duplicate key because the lookup and the insert run under the same
          // lock.
          LastNumLigneByAbonnementDico.Add(idAbonnement, reference);
        }
        reference += 1000;
        LastNumLigneByAbonnementDico[idAbonnement] = reference;
        return reference;
      }
    }

    /// <summary>
    /// Builds a new text line from the defaults, with only subscription, designation, line number
    /// and renewal filled in. Calling it consumes a line number from the cache.
    /// </summary>
    private Dto.F_ABOLIGNE MapInsertLigne(DataModel.AbonnementLigneTexte aboLigneTexte)
    {
      var fAboLigne = GetNewF_ABOLIGNE();

      fAboLigne.AB_No = aboLigneTexte.IdAbonnement;
      fAboLigne.AL_Design = aboLigneTexte.Designation;
      fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneTexte.IdAbonnement);
      fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;
      
      return fAboLigne;
    }
    /// <summary>
    /// Only designation and renewal change; every other column keeps the value cloned from the
    /// stored row.
    /// </summary>
    private Dto.F_ABOLIGNE MapUpdate(DataModel.AbonnementLigneTexte aboLigneTexte, Dto.F_ABOLIGNE oldFAboLigne)
    {
      var fAboLigne = Clone(oldFAboLigne);

      fAboLigne.AL_Design = aboLigneTexte.Designation;
      fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;

      return fAboLigne;
    }
    

    /// <summary>
    /// Total lines carry their own quantity, amounts and weights as given, with no recalculation.
    /// </summary>
    private Dto.F_ABOLIGNE MapInsertLigne(DataModel.AbonnementLigneTotal aboLigneTotal)
    {
      var fAboLigne = GetNewF_ABOLIGNE();

      fAboLigne.AB_No = aboLigneTotal.IdAbonnement;
      fAboLigne.AL_Design = aboLigneTotal.Designation;
      fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneTotal.IdAbonnement);
      fAboLigne.AL_Qte = aboLigneTotal.Quantite;
      fAboLigne.cbCreateur = aboLigneTotal.Createur;
      fAboLigne.AL_MontantHT = aboLigneTotal.MontantHT;
      fAboLigne.AL_MontantTTC = aboLigneTotal.MontantTTC;
      fAboLigne.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
      fAboLigne.AL_PoidsNet = aboLigneTotal.PoidsNet;
      fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
      // A null reference is stored as an empty string.
      fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

      return fAboLigne;
    }

    private Dto.F_ABOLIGNE MapUpdate(DataModel.AbonnementLigneTotal aboLigneTotal, Dto.F_ABOLIGNE oldFAboLigne)
    {
      // Starts from a copy of the stored row, so line number, subscription and creator keep their
      // stored values.
      var fAboLigne = Clone(oldFAboLigne);

      fAboLigne.AL_Design = aboLigneTotal.Designation;
      fAboLigne.AL_Qte = (aboLigneTotal.Quantite);
      fAboLigne.AL_MontantHT = (aboLigneTotal.MontantHT);
      fAboLigne.AL_MontantTTC = (aboLigneTotal.MontantTTC);
      fAboLigne.AL_PoidsBrut = (aboLigneTotal.PoidsBrut);
      fAboLigne.AL_PoidsNet = (aboLigneTotal.PoidsNet);
      fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
      fAboLigne.AL_Ref = (aboLigneTotal.Reference ?? string.Empty);

      return fAboLigne;
    }
    #endregion Inserts / Updates pour les lignes

    #region CMUP
    /// <summary>
    /// Returns the weighted average cost for the line's article, depot and both ranges, rounded to
    /// the price decimal count. Both lookups throw when the article or subscription is missing. A
    /// tiers type not listed in the switch leaves the cost at 0.
    /// </summary>
    private decimal CalculCMUP(DataModel.AbonnementLigneArticle aboLigneArticle)
    { 
      var article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
      var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

      var cmup = 0M;
      switch (abonnement.AbonnementTypeTiers)
      {
        // Supplier subscriptions return 0 at once, without rounding. Customer and internal types
        // use the weighted average cost for the line's depot and ranges.
        case DataModel.AbonnementTypeTiers.Fournisseur:
          return decimal.Zero;
        case DataModel.AbonnementTypeTiers.Interne:
        case DataModel.AbonnementTypeTiers.Client:
          cmup = GetCMUPCalcule(article, aboLigneArticle.IdDepot, aboLigneArticle.IdGamme1, aboLigneArticle.IdGamme2);
          break;
      }
      var nbDecimales = GetNbDecimalArrondis();
      // Uses the default midpoint rule of decimal.Round (to even), unlike AL_PrixRU. With two
      // decimals, 2.125 becomes 2.12.
      return decimal.Round(cmup, nbDecimales);
    }
    #endregion CMUP

    #region Textes suplémentaires
    /// <summary>
    /// Returns the DT_No of the new text row, to be stored on the line. A null or empty text
    /// inserts nothing and returns 0.
    /// </summary>
    private int InsertTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
    {
      if (string.IsNullOrEmpty(texteSupplementaire)) //pas du texte => on ne fait rien
        return 0;
      var repository = new F_DOCLIGNETEXTRepository(Context);
      var fDocligneText = new Dto.F_DOCLIGNETEXT
      {
        DT_No = 0,
        DT_Text = texteSupplementaire,
        cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
        cbCreationUser = guidCreateur
      };
      repository.Insert(fDocligneText);
      // The object is inserted with DT_No 0, so the row is read back by cbMarq to get the number
      // the database assigned.
      fDocligneText = repository.GetByWhere("cbmarq = @cbMarq", new List<SqlParameter> { new SqlParameter("@cbMarq", fDocligneText.cbMarq) }).FirstOrDefault();
      return fDocligneText.DT_No.GetValueOrDefault();
    }

    private void UpdateTextSupplementaire(string texteSupplementaire, int id)
    {
      if (id == 0) //id = 0 => on ne fait rien. (pour le moment il est impossible d'enlever un texte suplémentaire d'un ligne document)
        return;
      var repository = new F_DOCLIGNETEXTRepository(Context);
      // A DT_No with no matching row is ignored without error.
      var fDocligneText = repository.GetByWhere("DT_No = @DT_No", new List<SqlParameter> { new SqlParameter("@DT_No", id) }).FirstOrDefault();
      if (fDocligneText != null)
      {
        fDocligneText.DT_Text = texteSupplementaire;
        repository.Update(fDocligneText);
      }
    }
    #endregion Textes suplémentaires

    private decimal GetCMUPCalcule(DataModel.Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
    {
      return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
    }

    /// <summary>
    /// The article is loaded only to pass its type along; an unknown reference throws before
    /// CMUPHelper is called.
    /// </summary>
    private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
    {
      var article = GetArticleThrowArgumentExceptionIfNull(refArticle);
      return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle,idGamme1,idGamme2);
    }

    /// <summary>
    /// The same precision is used for AL_PrixRU rounding and for the weighted average cost.
    /// </summary>
    private int GetNbDecimalArrondis()
    {
      return ArrondiHelper.Arrondis.NombreDecimalesPrix;
    }

    #region Création objets FTR
    /// <summary>
    /// Gives every column a non-null starting value: empty strings, zeros, MinDateValue for the
    /// start and end dates, creator W100, and the creation time truncated to the second. Tax codes,
    /// article references and RP_Code stay null.
    /// </summary>
    private Dto.F_ABOLIGNE GetNewF_ABOLIGNE()
    {
      var result = new Dto.F_ABOLIGNE()
      {
        AB_No = 0,
        AC_RefClient = string.Empty,
        AF_RefFourniss = string.Empty,
        AG_No1 = 0,
        AG_No2 = 0,
        AL_CMUP = 0,
        AL_CodeTaxe1 = null,
        AL_CodeTaxe2 = null,
        AL_CodeTaxe3 = null,
        AL_Debut = MinDateValue,
        AL_Design = string.Empty,
        AL_Escompte = 0,
        AL_FactPoids = 0,
        AL_Fin = MinDateValue,
        AL_GestAnnee = 0,
        AL_Ligne = 0,
        AL_MontantHT = 0,
        AL_MontantTTC = 0,
        AL_No = 0,
        AL_Period = 0,
        AL_PoidsBrut = 0,
        AL_PoidsNet = 0,
        AL_PrixRU = 0,
        AL_PrixUnitaire = 0,
        AL_Prorata = 0,
        AL_PUDevise = 0,
        AL_PUTTC = 0,
        AL_Qte = 0,
        AL_QteRessource = 0,
        AL_Reconduction = 0,
        AL_Ref = string.Empty,
        AL_Remise01REM_Type = 0,
        AL_Remise01REM_Valeur = 0,
        AL_Remise02REM_Type = 0,
        AL_Remise02REM_Valeur = 0,
        AL_Remise03REM_Type = 0,
        AL_Remise03REM_Valeur = 0,
        AL_Taxe1 = 0,
        AL_Taxe2 = 0,
        AL_Taxe3 = 0,
        AL_TRemExep = 0,
        AL_TRemPied = 0,
        AL_TTC = 0,
        AL_TypeTaux1 = 0,
        AL_TypeTaux2 = 0,
        AL_TypeTaux3 = 0,
        AL_TypeTaxe1 = 0,
        AL_TypeTaxe2 = 0,
        AL_TypeTaxe3 = 0,
        AL_Valorise = 0,
        AR_Ref = null,
        AR_RefCompose = null,
        CA_Num = string.Empty,
        CO_No = 0,
        DE_No = 0,
        DT_No = 0,
        EU_Enumere = string.Empty,
        EU_Qte = 0,
        RP_Code = null,
        cbCreateur = "W100",
        AL_NoSousTotal = 0,
        cbCreation = DateTime.Now.TimeWithoutMilliseconds()
      };
      return result;

    }

    /// <summary>
    /// Copies every public readable and writable property of the source onto a fresh default row,
    /// so no column added to the DTO is missed. A null source throws ArgumentNullException.
    /// </summary>
    private Dto.F_ABOLIGNE Clone(Dto.F_ABOLIGNE source)
    {
      if (source == null)
        throw new ArgumentNullException("source");
      var destination = GetNewF_ABOLIGNE();
      foreach (var fromProperty in typeof(Dto.F_ABOLIGNE).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(o => o.CanRead && o.CanWrite))
      {
        var val = fromProperty.GetValue(source);
        fromProperty.SetValue(destination, val);
      }
      // Runs after the property copy, so the assignments made afterwards by the MapUpdate methods
      // come after this reset.
      destination.ClearUpdatedFields();
      return destination;
    }
    #endregion
  #endregion Méthodes

    #region Abonnement Periode

    /// <summary>
    /// Returns domain periods, with paging values passed straight to the repository.
    /// </summary>
    internal IList<DataModel.AbonnementPeriode> GetAbonnementPeriodeList(DataModel.Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
    {
      var result = new List<DataModel.AbonnementPeriode>();
      var repository = GetNewF_ABOPERIODERepository();
      var newCriteria = Mapper.MapCritereParam(criteria, Bll.I7_70.Helper.Common.EntityType.AbonnementPeriode);
      var newOrders = Mapper.MapOrderParam(orders, Bll.I7_70.Helper.Common.EntityType.AbonnementPeriode);
      // A null mapped criteria reads all periods, in the mapped order.
      if (newCriteria == null)
      {
        repository.GetAll(newOrders, pageNumber, rowsPerPage).ForEach(o => result.Add(Map(o)));
      }
      else
      {
        repository.GetByCriteria(newCriteria, newOrders, pageNumber, rowsPerPage).ForEach(o => result.Add(Map(o)));
      }
      return result;
    }

    /// <summary>
    /// Null database dates become MinDateValue, and a null modification date becomes
    /// DefaultCbModificationDateValue. A null state converts to the enum member with value 0.
    /// </summary>
    private DataModel.AbonnementPeriode Map(Dto.F_ABOPERIODE fAboPeriode)
    {
      return new DataModel.AbonnementPeriode()
      {
        AbonnementEtatPeriodicite = (DataModel.AbonnementEtatPeriodicite)fAboPeriode.PE_Etat.GetValueOrDefault(),
        Createur = fAboPeriode.cbCreateur,
        DateDebut = fAboPeriode.PE_Debut ?? MinDateValue,
        DateFin = fAboPeriode.PE_Fin ?? MinDateValue,
        DateGeneration = fAboPeriode.PE_Generation ?? MinDateValue,
        DateLivraison = fAboPeriode.PE_Livraison ?? MinDateValue,
        DateModification = fAboPeriode.cbModification ?? DefaultCbModificationDateValue,
        IdAbonnement = fAboPeriode.AB_No,
        DateCreation = fAboPeriode.cbCreation ?? MinDateValue,
        UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboPeriode.cbCreationUser)
      };
    }
    /// <summary>
    /// Builds a period row for writing. cbModification is stamped with the current time to the
    /// second, and cbCreateur ends up as W100 because the later assignment replaces the mapped
    /// Createur.
    /// </summary>
    private Dto.F_ABOPERIODE Map(DataModel.AbonnementPeriode abonnementPeriode)
    {
      var result = GetNewF_ABOPERIODE();
      result.PE_Etat = (short)abonnementPeriode.AbonnementEtatPeriodicite;
      result.cbCreateur = abonnementPeriode.Createur;
      result.PE_Debut = abonnementPeriode.DateDebut;
      result.PE_Fin = abonnementPeriode.DateFin;
      result.PE_Generation = abonnementPeriode.DateGeneration;
      result.PE_Livraison = abonnementPeriode.DateLivraison;
      result.cbModification = DateTime.Now.TimeWithoutMilliseconds();
      result.AB_No = abonnementPeriode.IdAbonnement;
      result.cbCreateur = "W100";
      result.cbCreation = abonnementPeriode.DateCreation;

      return result;
    }
    #endregion Abonnement Periode
  }
}
