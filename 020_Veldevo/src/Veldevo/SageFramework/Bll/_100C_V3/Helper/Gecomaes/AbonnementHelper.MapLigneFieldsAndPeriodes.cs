/*
 * Maps subscription lines, periods and payment conditions between the business objects and the
 * Sage rows F_ABOLIGNE, F_ABOPERIODE and F_ABOREGLEMENT, and supplies the lookups these mappings
 * need. Insert mappings start from a row of neutral defaults built by GetNewF_ABOLIGNE and take
 * their line number from GetNextAlLigne. GetNextAlLigne keeps a counter for each abonnement,
 * seeded once from the database under a lock. Update mappings start from a reflection copy of the
 * stored row and overwrite only the fields the business object carries. Cost price and rounding go
 * through CMUPHelper and ArrondiHelper, and extra line text is stored in F_DOCLIGNETEXT and
 * referred to by its DT_No, with 0 meaning no text. The other helpers read dictionaries shared on
 * the class, some of them filling the dictionary on a miss, and the ThrowArgumentException
 * variants throw when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal.Common;
using Client = Veldevo.SageFramework.DataModel.Client;
using Veldevo.SageFramework.Common.Extensions;
using System.Reflection;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOPERIODE;
using F_ABOREGLEMENT = Veldevo.SageFramework.Dal._100C_V3.Dto.F_ABOREGLEMENT;
using F_ABOPERIODERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOPERIODERepository;
using F_DOCLIGNETEXT = Veldevo.SageFramework.Dal._100C.Dto.F_DOCLIGNETEXT;
using F_DOCLIGNETEXTRepository = Veldevo.SageFramework.Dal._100C.Repository.F_DOCLIGNETEXTRepository;
using P_PARAMETRECIALRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.P_PARAMETRECIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
	{

        #region Ligne d'abonnement

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aboLigneArticle"></param>
        /// <param name="fAboLigne"></param>
        private void MapRemises(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            // Copies the three discount slots one for one, storing each discount type as its
            // numeric value through a nullable short cast next to its value.
            fAboLigne.AL_Remise01REM_Type = (short?)aboLigneArticle.RemiseType1;
            fAboLigne.AL_Remise01REM_Valeur = aboLigneArticle.RemiseValeur1;
            fAboLigne.AL_Remise02REM_Type = (short?)aboLigneArticle.RemiseType2;
            fAboLigne.AL_Remise02REM_Valeur = aboLigneArticle.RemiseValeur2;
            fAboLigne.AL_Remise03REM_Type = (short?)aboLigneArticle.RemiseType3;
            fAboLigne.AL_Remise03REM_Valeur = aboLigneArticle.RemiseValeur3;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <returns></returns>
        private int GetNextAlLigne(int idAbonnement)
        {
            // The dictionary lookup, the seeding query and the increment all run under Locker, so
            // two calls for the same abonnement cannot read the same last number and return the
            // same AL_Ligne. For the same reason the Add in the miss branch cannot meet a
            // duplicate key from another call of this method.
            lock (Locker)
            {
                // Only the first request for an abonnement reads the database. Later requests
                // continue from the number held in LastNumLigneByAbonnementDico, so rows written
                // to F_ABOLIGNE by other means after that are not taken into account.
                if (!this.LastNumLigneByAbonnementDico.TryGetValue(idAbonnement, out var alLigne))
                {
                    var genericRepository = new GenericRepository(this.Context);
                    // MAX over no matching rows still returns one row, holding NULL, so an
                    // abonnement without lines leaves alLigne at the 0 given by TryGetValue.
                    var sql = $@"
                SELECT
                    MAX(AL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {this.Context.SchemaPrefix}F_ABOLIGNE
                WHERE
                    AB_No = @AbNo
                ";
                    var parameters = new List<SqlParameter>()
                    {
                        { new SqlParameter("@AbNo" , idAbonnement) }
                    };
                    var dataTable = genericRepository.GetData(sql, parameters);

                    // A null table, no rows or a DBNull value all leave alLigne at 0 before it is
                    // stored as the seed.
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows[0][0] != DBNull.Value)
                        {
                            alLigne = Convert.ToInt32(dataTable.Rows[0][0]);
                        }
                    }

                    LastNumLigneByAbonnementDico.Add(idAbonnement, alLigne);
                }
                // Lines are numbered in steps of 1000. With a stored maximum of 3000 the first
                // call returns 4000 and the next call 5000, and an abonnement with no lines starts
                // at 1000.
                alLigne += 1000;

                // Mise à jour dico
                LastNumLigneByAbonnementDico[idAbonnement] = alLigne;

                return alLigne;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="aboLigneTexte"></param>
        /// <returns></returns>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTexte aboLigneTexte)
        {
            // Starting from the default row gives every column not set here a defined value.
            // Fetching the line number at mapping time already advances the abonnement's counter
            // by 1000.
            F_ABOLIGNE fAboLigne = this.GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneTexte.IdAbonnement;
            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Ligne = this.GetNextAlLigne(aboLigneTexte.IdAbonnement);
            fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return fAboLigne;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aboLigneTexte"></param>
        /// <returns></returns>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTexte aboLigneTexte, F_ABOLIGNE oldFAboLigne)
        {
            // Works on a copy, so oldFAboLigne is left unchanged. AB_No, AL_Ligne and every other
            // column keep the stored values, and only the designation and reconduction are
            // replaced.
            var fAboLigne = this.Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTexte.Designation;
            fAboLigne.AL_Reconduction = (short)aboLigneTexte.Reconduction;

            return fAboLigne;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aboLigneTotal"></param>
        /// <returns></returns>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneTotal aboLigneTotal)
        {
            // A total line carries more than a text line: quantity, amounts, weights and
            // reference. Its creator also replaces the default creator set by GetNewF_ABOLIGNE.
            F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneTotal.IdAbonnement;
            fAboLigne.AL_Design = aboLigneTotal.Designation;
            fAboLigne.AL_Ligne = this.GetNextAlLigne(aboLigneTotal.IdAbonnement);
            fAboLigne.AL_Qte = aboLigneTotal.Quantite;
            fAboLigne.cbCreateur = aboLigneTotal.Createur;
            fAboLigne.AL_MontantHT = aboLigneTotal.MontantHT;
            fAboLigne.AL_MontantTTC = aboLigneTotal.MontantTTC;
            fAboLigne.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            fAboLigne.AL_PoidsNet = aboLigneTotal.PoidsNet;
            fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            // A null reference is stored as an empty string, which matches the empty-string
            // default of AL_Ref.
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return fAboLigne;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="aboLigneTotal"></param>
        /// <returns></returns>
        private F_ABOLIGNE MapUpdate(AbonnementLigneTotal aboLigneTotal, F_ABOLIGNE oldFAboLigne)
        {
            // The creator is not assigned here, so the stored row's creator is kept. The other
            // total fields are overwritten the same way as on insert.
            var fAboLigne = this.Clone(oldFAboLigne);

            fAboLigne.AL_Design = aboLigneTotal.Designation;
            fAboLigne.AL_Qte = aboLigneTotal.Quantite;
            fAboLigne.AL_MontantHT = aboLigneTotal.MontantHT;
            fAboLigne.AL_MontantTTC = aboLigneTotal.MontantTTC;
            fAboLigne.AL_PoidsBrut = aboLigneTotal.PoidsBrut;
            fAboLigne.AL_PoidsNet = aboLigneTotal.PoidsNet;
            fAboLigne.AL_Reconduction = (short)aboLigneTotal.Reconduction;
            fAboLigne.AL_Ref = aboLigneTotal.Reference ?? string.Empty;

            return fAboLigne;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="aboLigneArticle"></param>
        /// <returns></returns>
        private decimal CalculCMUP(AbonnementLigneArticle aboLigneArticle)
        {
            // Both lookups run before the tiers type is checked, so a missing article or
            // abonnement throws ArgumentException even for a supplier abonnement.
            Article article = this.GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            Abonnement abo = this.GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);

            decimal cmup = default;

            switch (abo.AbonnementTypeTiers)
            {
                // Supplier abonnements have no cost price and return 0 directly, without rounding.
                // A tiers type that matches no case leaves cmup at 0, which is then rounded.
                case AbonnementTypeTiers.Fournisseur:
                    return 0;
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    cmup = this.GetCMUPCalcule(article, aboLigneArticle.IdDepot, aboLigneArticle.IdGamme1, aboLigneArticle.IdGamme2);
                    break;
            }

            var nbDec = this.GetNbDecimalArrondis();

            // Math.Round on a decimal rounds halves to the even digit by default. With two price
            // decimals, 12.345 gives 12.34 and 12.355 gives 12.36.
            return Math.Round(cmup, nbDec);

        }



        /// <summary>
        /// 
        /// </summary>
        /// <param name="texteSupplementaire"></param>
        /// <returns></returns>
        private int InsertTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            // Null or empty text creates no row and returns 0. UpdateTextSupplementaire treats
            // that 0 as no linked text.
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            var f_DOCLIGNETEXTRepository = new F_DOCLIGNETEXTRepository(Context);

            // DT_No is sent as 0. The number the stored row actually holds is read back below
            // instead of being taken from this object.
            var f_DOCLIGNETEXT = new F_DOCLIGNETEXT
            {
                DT_No = 0,
                DT_Text = texteSupplementaire,
            };
            f_DOCLIGNETEXTRepository.Insert(f_DOCLIGNETEXT);

            // The stored row is fetched again by the cbMarq the object holds after Insert, and
            // that row's DT_No is what the method returns.
            var parameters = new List<SqlParameter>()
            {
                { new SqlParameter("@cbMarq" , f_DOCLIGNETEXT.cbMarq) }
            };
            f_DOCLIGNETEXT = f_DOCLIGNETEXTRepository.GetByWhere("cbmarq = @cbMarq", parameters).FirstOrDefault();

            // GetValueOrDefault turns a null DT_No into 0, the same value used for no text.
            return f_DOCLIGNETEXT.DT_No.GetValueOrDefault();
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="texteSupplementaire"></param>
        /// <returns></returns>
        private void UpdateTextSupplementaire(string texteSupplementaire, int id)
        {
            // An id of 0 means the line has no text row, so nothing is created or changed.
            if(id == 0)
                return;


                F_DOCLIGNETEXTRepository f_DOCLIGNETEXTRepository = new F_DOCLIGNETEXTRepository(Context);

                

                var parameters2 = new List<SqlParameter>()
                {
                    { new SqlParameter("@DT_No" , id) }
                };
                // If no row has this DT_No, the method ends without writing. Empty text is written
                // as given, whereas InsertTextSupplementaire creates no row for empty text.
                F_DOCLIGNETEXT f_DOCLIGNETEXT = f_DOCLIGNETEXTRepository.GetByWhere("DT_No = @DT_No", parameters2).FirstOrDefault();

                if (null != f_DOCLIGNETEXT)
                {
                    f_DOCLIGNETEXT.DT_Text = texteSupplementaire;

                    f_DOCLIGNETEXTRepository.Update(f_DOCLIGNETEXT);
                }
        }

        #endregion

        /// <summary>
        /// Fonction native SAGE
        /// </summary>
        /// <param name="article"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <param name="ignoreGamme"></param>
        /// <returns></returns>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            // Passes everything straight to CMUPHelper. ignoreGamme defaults to false, so both
            // gamme ids count unless a caller asks otherwise.
            return this.CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// Prix de revient " retraité " analytique
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Throws ArgumentException for an unknown reference before CMUPHelper is called.
            // CMUPHelper receives the article's TypeArticle with the reference and the gammes,
            // which are 0 when not given.
            var article = this.GetArticleThrowArgumentExceptionIfNull(refArticle);

            return this.CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }


        /// <summary>
        /// Fonction native SAGE
        /// </summary>
        /// <returns></returns>
        private int GetNbDecimalArrondis()
        {
            // This price-decimal count from ArrondiHelper is the precision CalculCMUP rounds the
            // CMUP to.
            return this.ArrondiHelper.Arrondis.NombreDecimalesPrix;
        }

        /// <summary>
        /// Builds a row in which each property listed has a neutral value. Numbers are 0, text and
        /// account fields are empty strings, start and end dates are MinDateValue, tax codes,
        /// article references and RP_Code are null, and the creator is "W100". Both the insert
        /// mappings and Clone start from this row.
        /// </summary>
        private F_ABOLIGNE GetNewF_ABOLIGNE()
        {
            return new F_ABOLIGNE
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
                AL_Debut = this.MinDateValue,
                AL_Design = string.Empty,
                AL_Escompte = 0,
                AL_FactPoids = 0,
                AL_Fin = this.MinDateValue,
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
                AL_NoSousTotal = 0
            };
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private F_ABOLIGNE Clone(F_ABOLIGNE source)
        {
            // A null source throws before any copy is made.
            if (source is null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The target starts with defaults. These only survive for properties the loop below
            // skips because they cannot be both read and written.
            var target = this.GetNewF_ABOLIGNE();

            // Each public property with both a getter and a setter is copied by reflection. Values
            // of reference type end up shared by the source and the copy.
            var propertyInfos = typeof(F_ABOLIGNE).GetProperties().Where(o => o.CanRead && o.CanWrite);
            foreach (PropertyInfo item in propertyInfos)
            {
                var valueToSet = item.GetValue(source);
                item.SetValue(target, valueToSet);
            }

            // The updated-field tracking is reset after the copy, so whatever the copy loop
            // recorded is cleared before callers set the fields they change on the clone.
            target.ClearUpdatedFields();

            return target;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        internal IList<AbonnementPeriode> GetAbonnementPeriodeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<AbonnementPeriode> data = new List<AbonnementPeriode>();

            F_ABOPERIODERepository f_ABOPERIODERepository = this.GetNewF_ABOPERIODERepository();

            // The criteria and orders are translated for EntityType.AbonnementPeriode before they
            // reach the repository.
            Criteria criteriaParam = this.Mapper.MapCritereParam(criteria, EntityType.AbonnementPeriode);
            List<Order> ordersParam = this.Mapper.MapOrderParam(orders, EntityType.AbonnementPeriode);

            // A null translated criteria means no filter, so GetAll is used; otherwise
            // GetByCriteria is used. The page number and page size are passed on unchanged in both
            // cases, and each row is converted through Map.
            if(criteriaParam == null)
                f_ABOPERIODERepository.GetAll(ordersParam, pageNumber, rowsPerPage).ForEach(o => data.Add(this.Map(o)));
            else
                f_ABOPERIODERepository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage).ForEach(o => data.Add(this.Map(o)));

            return data;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="fAboPeriode"></param>
        /// <returns></returns>
        private AbonnementPeriode Map(F_ABOPERIODE fAboPeriode)
        {
            var aboperiode = new AbonnementPeriode();

            // A null state becomes enum value 0 and null period dates become MinDateValue. A null
            // modification date becomes DefaultCbModificationDateValue instead.
            aboperiode.AbonnementEtatPeriodicite = (AbonnementEtatPeriodicite)(fAboPeriode.PE_Etat ?? 0);
            aboperiode.Createur = fAboPeriode.cbCreateur;

            aboperiode.DateDebut = fAboPeriode.PE_Debut ?? this.MinDateValue;
            aboperiode.DateFin = fAboPeriode.PE_Fin ?? this.MinDateValue;
            aboperiode.DateGeneration = fAboPeriode.PE_Generation ?? this.MinDateValue;
            aboperiode.DateLivraison = fAboPeriode.PE_Livraison ?? this.MinDateValue;
            aboperiode.DateModification = fAboPeriode.cbModification ?? this.DefaultCbModificationDateValue;
            aboperiode.IdAbonnement = fAboPeriode.AB_No;

            // No creation date or creating user is read from the period row, so these are always
            // set to MinDateValue and null.
            aboperiode.DateCreation = this.MinDateValue;
            aboperiode.UtilisateurCreateur = null;

            return aboperiode;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="abonnementPeriode"></param>
        /// <returns></returns>
        private F_ABOPERIODE Map(AbonnementPeriode abonnementPeriode)
        {
            var aboperiode = this.GetNewF_ABOPERIODE();

            aboperiode.PE_Etat = (short)abonnementPeriode.AbonnementEtatPeriodicite;
            // This creator is overwritten with "W100" further down, so the business object's
            // creator does not reach the row.
            aboperiode.cbCreateur = abonnementPeriode.Createur;

            aboperiode.PE_Debut = abonnementPeriode.DateDebut;
            aboperiode.PE_Fin = abonnementPeriode.DateFin;
            aboperiode.PE_Generation = abonnementPeriode.DateGeneration;
            aboperiode.PE_Livraison = abonnementPeriode.DateLivraison;
            // The modification stamp is the current local time passed through
            // TimeWithoutMilliseconds, not a value taken from the business object.
            aboperiode.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            aboperiode.AB_No = abonnementPeriode.IdAbonnement;

            aboperiode.cbCreateur = "W100";

            return aboperiode;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fAboReglement"></param>
        /// <returns></returns>
        private ConditionReglement Map(F_ABOREGLEMENT fAboReglement)
        {
            var conditionReglement = new ConditionReglement();

            // Each nullable column falls back to 0 when null. This includes the repartition type,
            // which then becomes the enum member whose value is 0.
            conditionReglement.IdReglement = fAboReglement.N_Reglement ?? default;
            conditionReglement.TypeConditionReglement = (TypeConditionReglement)fAboReglement.RA_Condition;
            conditionReglement.JourTombee1 = fAboReglement.RA_JourTb01 ?? default;
            conditionReglement.JourTombee2 = fAboReglement.RA_JourTb02 ?? default;
            conditionReglement.JourTombee3 = fAboReglement.RA_JourTb03 ?? default;
            conditionReglement.JourTombee4 = fAboReglement.RA_JourTb04 ?? default;
            conditionReglement.JourTombee5 = fAboReglement.RA_JourTb05 ?? default;
            conditionReglement.JourTombee6 = fAboReglement.RA_JourTb06 ?? default;
            conditionReglement.NbJour = fAboReglement.RA_NbJour ?? default;
            conditionReglement.TypeRepartition = (TypeRepartitionReglement)(fAboReglement.RA_TRepart ?? default);
            conditionReglement.ValeurRepartition = fAboReglement.RA_VRepart ?? default;
            conditionReglement.Createur = fAboReglement.cbCreateur;
            // As in the period mapping, a null modification date becomes
            // DefaultCbModificationDateValue and the creation date is always MinDateValue.
            conditionReglement.DateModification = fAboReglement.cbModification ?? this.DefaultCbModificationDateValue;
            conditionReglement.DateCreation = this.MinDateValue;

            return conditionReglement;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="o"></param>
        /// <param name="name"></param>
        /// <exception cref="ArgumentNullException"></exception>
        private void ThrowArgumentNullExceptionIfNull(object o, string name)
        {
            // Throws ArgumentNullException when o is null, with the given name as the parameter
            // name.
            if (o is null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private short GetIdPlanAnalytiqueDocument()
        {
            var f_PARAMETRECIALRepository = new P_PARAMETRECIALRepository(Context);
            // Only the first commercial parameter row is read. No row throws ArgumentException,
            // and a null P_ChpAnalDoc makes .Value throw InvalidOperationException.
            var pParametreCial = f_PARAMETRECIALRepository.GetAll().FirstOrDefault();

            if(pParametreCial is null)
            {
                throw new ArgumentException("Il n'existe pas de paramètre commercial !");
            }

            return pParametreCial.P_ChpAnalDoc.Value;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private int GetIdDepotPrincipal()
        {
            // Asks the stock manager for depots flagged EstPrincipal, with no ordering and page
            // arguments of 0. If several depots match, the first one returned is used.
            var depotPrincipal = this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true), null, 0, 0).FirstOrDefault();

            if(depotPrincipal is null)
            {
                // A missing main depot raises ApplicationException, not the ArgumentException
                // raised by the other lookups in this class.
                throw new ApplicationException("Il n'y a aucun dépot défini comme principal dans la base Sage !");
            }

            return depotPrincipal.Id;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        private Tiers GetTiersFromCache(string numeroTiers)
        {
            Tiers o = null;

            // A null, empty or whitespace number returns null without touching TiersDico. A number
            // missing from the dictionary also gives null, because nothing is fetched on a miss.
            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                this.TiersDico.TryGetValue(numeroTiers, out o);
            }

            return o;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="numCompteGeneral"></param>
        /// <returns></returns>
        private CompteGeneral GetCompteGeneralFromCache(string numCompteGeneral)
        {
            CompteGeneral o = null;

            // Follows the same rule as the tiers lookup: blank or unknown account numbers give
            // null, and CompteGeneralDico is never filled here.
            if (!string.IsNullOrWhiteSpace(numCompteGeneral))
            {
                this.CompteGeneralDico.TryGetValue(numCompteGeneral, out o);
            }

            return o;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Tiers GetTiersThrowArgumentExceptionIfNull(string numeroTiers)
        {
            var tiers = this.GetTiersFromCache(numeroTiers);

            // Blank and unknown numbers both end in this exception, because GetTiersFromCache
            // returns null for both.
            if (tiers is null)
            {
                throw new ArgumentException($"Le tiers '{numeroTiers}' n'existe pas !");
            }

            return tiers;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Client GetClientThrowArgumentExceptionIfNull(string numeroTiers)
        {
            // A tiers that exists but is not a Client becomes null through the as cast and gets
            // its own message naming the Client type. A missing tiers and a tiers of the wrong
            // kind therefore give different messages.
            var client = this.GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;

            if (client is null)
            {
                throw new ArgumentException($"Le tiers '{numeroTiers}' n'est pas {typeof(Client).Name} !");
            }

            return client;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private CompteGeneral GetCompteGeneralThrowArgumentExceptionIfNull(string numCompteGeneral)
        {
            var compteGeneral = this.GetCompteGeneralFromCache(numCompteGeneral);

            // Blank and unknown account numbers both reach this exception, since the cache lookup
            // returns null for either.
            if (compteGeneral is null)
            {
                throw new ArgumentException($"Le compte général '{numCompteGeneral}' n'existe pas !");
            }

            return compteGeneral;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Abonnement GetAbonnementThrowArgumentExceptionIfNull(int idAbonnement)
        {
            // On a miss the abonnement is loaded by id and cached under its own Id. A missing
            // abonnement is not cached, so each later request for it queries again before
            // throwing.
            if (!this.AbonnementDico.TryGetValue(idAbonnement, out var abonnement))
            {
                abonnement = this.GetAbonnementById(idAbonnement);

                if (abonnement is not null)
                {
                    this.AbonnementDico.Add(abonnement.Id, abonnement);
                }
            }

            if (abonnement is null)
            {
                throw new ArgumentException($"L'abonnement {idAbonnement} n'existe pas !");
            }

            return abonnement;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Abonnement GetModeleAbonnementByNameThrowExceptionIfNull(string modeleName, AbonnementTypeTiers aboTypeTiers)
        {
            Abonnement abonnement = null;

            // A blank model name skips the search and goes straight to the exception below.
            if (!string.IsNullOrWhiteSpace(modeleName))
            {
                // The cache key combines the tiers type and the model name as given, so the same
                // name requested for another tiers type is looked up separately.
                var modeleKey = $"{aboTypeTiers}|{modeleName}";
                if (!this.ModeleAbonnementDico.TryGetValue(modeleKey, out abonnement))
                {
                    // All three conditions must hold: the model name, an abonnement of type
                    // Modele, and the requested tiers type. The first matching abonnement is
                    // taken.
                    var criteria = new CriteriaLogical(
                        LogicalOperator.And,
                        new Criteria[]
                        {
                            new CriteriaComparison("Modele", ComparisonOperator.Equals, modeleName),
                            new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                            new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers)
                        }
                    );
                    abonnement = this.GetAbonnementList(criteria).FirstOrDefault();

                    if (abonnement is not null)
                    {
                        // The abonnement is stored under the same key used for the lookup above.
                        this.ModeleAbonnementDico.Add(modeleKey, abonnement);
                    }
                }
            }

            if (abonnement is null)
            {
                throw new ArgumentException($"Le modèle '{modeleName}' pour le type {aboTypeTiers} n'existe pas !");
            }

            return abonnement;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private AbonnementEntete GetAbonnementEnteteThrowArgumentExceptionIfNull(int idAbonnement)
        {
            // After loading, the entête is cached under its IdAbonnement. A missing entête is not
            // cached, so it is queried again and throws on every request.
            if (!this.AbonnementEnteteDico.TryGetValue(idAbonnement, out var abonnementEntete))
            {
                abonnementEntete = this.GetAbonnementEnteteByIdAbonnement(idAbonnement);

                if (abonnementEntete is not null)
                {
                    this.AbonnementEnteteDico.Add(abonnementEntete.IdAbonnement, abonnementEntete);
                }
            }

            if (abonnementEntete is null)
            {
                throw new ArgumentException($"Il n'existe pas d'entête d'abonnement pour l'abonnement {idAbonnement} !");
            }

            return abonnementEntete;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        private Article GetArticleFromCache(string refArticle)
        {
            Article article = null;

            // A blank reference returns null without any lookup. Unlike tiers and accounts, a
            // cache miss falls back to the article manager, and only found articles are stored, so
            // an unknown reference is fetched again on every call.
            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                if (!this.ArticleDico.TryGetValue(refArticle, out article))
                {
                    article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                    if (article is not null)
                    {
                        this.ArticleDico.Add(refArticle, article);
                    }
                }
            }

            return article;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Article GetArticleThrowArgumentExceptionIfNull(string refArticle)
        {
            var article = this.GetArticleFromCache(refArticle);

            // Blank and unknown references both reach this exception.
            if (article is null)
            {
                throw new ArgumentException($"L'article '{refArticle}' n'existe pas !");
            }

            return article;
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private Depot GetDepotThrowArgumentExceptionIfNull(int idDepot)
        {
            // Depots come only from DicoDepot. An id not found there throws, with no fallback to
            // the database.
            if (!this.DicoDepot.TryGetValue(idDepot, out var depot))
            {
                throw new ArgumentException($"Le dépot {idDepot} n'existe pas !");
            }

            return depot;
        }


        /// <summary>
        /// Returns the dictionary entry or, when the id is absent, the default value TryGetValue
        /// leaves, without throwing.
        /// </summary>
        private Collaborateur GetCollaborateurFromCache(int idCollaborateur)
        {
            this.CollaborateurDico.TryGetValue(idCollaborateur, out var collaborateur);

            return collaborateur;
        }
    }

}
