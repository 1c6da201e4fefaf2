/*
 * Maps electronic-invoice reception routing entries between the business object
 * RoutageReceptionFactureElectronique and rows of F_COMPTETFACTRECEPTION, building on
 * AbstractMapper. The public methods call base helpers (GetByCriteria, InsertAndGetCbMarq,
 * Update), and the overridden hooks supply the column mapping, the default row, the creation
 * stamp, the row lookup for updates and the conversions in both directions. Rows are identified by
 * cbMarq, which surfaces as IdentifiantUnique.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V10;
using SageFramework2.Tools;

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL._100C_V10
{
    internal class RoutageReceptionFactureElectroniqueMapper : AbstractMapper<RoutageReceptionFactureElectronique, F_COMPTETFACTRECEPTION, F_COMPTETFACTRECEPTIONRepository>, IRoutageReceptionFactureElectroniqueMapper
    {
        #region Constructors

        public RoutageReceptionFactureElectroniqueMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Always true, with no condition checked.
        /// </summary>
        public bool CanInsert { get { return true; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns every routing entry of one tiers ordered by Index ascending; "NumeroTiers" and
        /// "Index" are keys registered in CompleteStandardFieldDico, which pair them with CT_Num
        /// and CFAR_No.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> GetByNumeroTiers(string numeroTiers)
        {
            var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var orderBy = new List<Order>()
            {
                new Order("Index", OrderType.Asc)
            };

            return GetByCriteria(criteria, orderBy, 0, 0);
        }

        public RoutageReceptionFactureElectronique Insert(RoutageReceptionFactureElectronique routageReceptionFactureElectronique, System.Guid? guidCreateur)
        {
            // The insert yields only the new row's cbMarq; the row is then read back by that
            // cbMarq so that values written on the database side are picked up.
            var cbMarq = InsertAndGetCbMarq(routageReceptionFactureElectronique, guidCreateur, false);
            var result = GetByCriteria(new CriteriaComparison("cbMarq", ComparisonOperator.Equals, cbMarq), null, 0, 0).FirstOrDefault();

            // The caller's instance is overwritten field by field with the stored values, so both
            // it and the returned instance reflect the saved row, including the new
            // IdentifiantUnique and creation stamp.
            routageReceptionFactureElectronique.IdentifiantUnique = result.IdentifiantUnique;
            routageReceptionFactureElectronique.CodeRoutage = result.CodeRoutage;
            routageReceptionFactureElectronique.Createur = result.Createur;
            routageReceptionFactureElectronique.DateCreation = result.DateCreation;
            routageReceptionFactureElectronique.DateModification = result.DateModification;
            routageReceptionFactureElectronique.EstActif = result.EstActif;
            routageReceptionFactureElectronique.Index = result.Index;
            routageReceptionFactureElectronique.Intitule = result.Intitule;
            routageReceptionFactureElectronique.NumeroTiers = result.NumeroTiers;
            routageReceptionFactureElectronique.Type = result.Type;
            routageReceptionFactureElectronique.UtilisateurCreateur = result.UtilisateurCreateur;

            return result;
        }

        public void Update(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
            base.Update(routageReceptionFactureElectronique);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Keys are business property names and values are column names; the last four entries name
        /// columns directly because they have no typed property reference here. Dictionary.Add
        /// throws on a duplicate key, so each entry must appear once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.NumeroTiers), nameof(F_COMPTETFACTRECEPTION.CT_Num));
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.Index), nameof(F_COMPTETFACTRECEPTION.CFAR_No));
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.Type), nameof(F_COMPTETFACTRECEPTION.CFAR_CodeRoutageType));
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.CodeRoutage), nameof(F_COMPTETFACTRECEPTION.CFAR_CodeRoutageVal));
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.Intitule), nameof(F_COMPTETFACTRECEPTION.CFAR_CodeRoutageIntitule));
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.EstActif), nameof(F_COMPTETFACTRECEPTION.CFAR_Actif));
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.IdentifiantUnique), "cbMarq");
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.Createur), "cbCreateur");
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.DateCreation), "cbCreation");
            dicoToComplete.Add(nameof(RoutageReceptionFactureElectronique.DateModification), "cbModification");
        }

        protected override F_COMPTETFACTRECEPTION CreateAndInitializeNewDbInstanceForInsert()
        {
            // Default row: inactive, empty texts, type 0, number 0 and no tiers;
            // ManageCreationData later replaces the creation values, using a time without
            // milliseconds.
            return new F_COMPTETFACTRECEPTION()
            {
                CFAR_Actif = 0,
                CFAR_CodeRoutageIntitule = string.Empty,
                CFAR_CodeRoutageType = 0,
                CFAR_CodeRoutageVal = string.Empty,
                CFAR_No = 0,
                CT_Num = null,
                cbCreation = System.DateTime.Now,
                cbCreateur = Createur,
            };
        }

        protected override F_COMPTETFACTRECEPTION GetDbObjectWithoutFreeFieldsForUpdate(RoutageReceptionFactureElectronique blObject)
        {
            // Parameterized lookup by cbMarq; FirstOrDefault returns null when no row has that
            // identifier.
            var where = "cbMarq = @cbMarq";
            var sqlParameters = new List<SqlParameter>()
            {
                new SqlParameter("@cbMarq", blObject.IdentifiantUnique)
            };

            return GetNewRepository().GetByWhere(where, sqlParameters, null, 0, 0, null).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_COMPTETFACTRECEPTIONRepository GetNewRepository()
        {
            // Each call creates a new repository bound to the shared Context.
            return new F_COMPTETFACTRECEPTIONRepository(Context);
        }

        protected override void ManageCreationData(F_COMPTETFACTRECEPTION dbObject, System.Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            // Milliseconds are dropped from the creation time; the creator guid stored next is
            // turned back into a user name by MapToBusinessObject.
            dbObject.cbCreation = System.DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override RoutageReceptionFactureElectronique MapToBusinessObject(F_COMPTETFACTRECEPTION dbObject)
        {
            // Null columns fall back to defaults: dates to MinDateValue or
            // ModificationMinDateValue, the number to 0 and texts to empty. EstActif is true only
            // when CFAR_Actif equals exactly 1, so a stored 2 reads as inactive.
            // CFAR_CodeRoutageType must be non-null, because .Value on an empty nullable throws
            // InvalidOperationException.
            var blObject = new RoutageReceptionFactureElectronique()
            {
                Createur = dbObject.cbCreateur,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                EstActif = dbObject.CFAR_Actif == 1,
                IdentifiantUnique = dbObject.cbMarq,
                Index = dbObject.CFAR_No ?? 0,
                Intitule = dbObject.CFAR_CodeRoutageIntitule ?? string.Empty,
                NumeroTiers = dbObject.CT_Num,
                Type = (TypeCodeRoutage)dbObject.CFAR_CodeRoutageType.Value,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                CodeRoutage = dbObject.CFAR_CodeRoutageVal ?? string.Empty,
            };

            return blObject;
        }

        protected override void MapToDbObject(RoutageReceptionFactureElectronique blObject, F_COMPTETFACTRECEPTION dbObject, bool useSageProcess = true)
        {
            // Index and IdentifiantUnique are not written here, so CFAR_No keeps whatever the row
            // already holds (0 for a new row).
            dbObject.CFAR_Actif = ConvertBoolToShort(blObject.EstActif);
            // Intitule and CodeRoutage are passed through StringTool.LimitText with a limit of 100
            // characters before being stored.
            dbObject.CFAR_CodeRoutageIntitule = StringTool.LimitText(blObject.Intitule, 100);
            dbObject.CFAR_CodeRoutageType = (short)blObject.Type;
            dbObject.CFAR_CodeRoutageVal = StringTool.LimitText(blObject.CodeRoutage, 100);
            dbObject.CT_Num = blObject.NumeroTiers;
            // The creator is reassigned on every mapping, updates included.
            dbObject.cbCreateur = Createur;
        }

        #endregion
    }
}
