/*
 * Manages general accounts. Reads always use an older manager created through FactoryBll. Insert
 * and UpdateInfosLibres choose between that manager and helper-holder actors from Config.UseOM,
 * while Update and Delete always use the older manager. Both Insert and Update first validate the
 * TypeCompte and ReportCompte enum values, so out-of-range values fail on either path.
 */
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    internal class CompteGeneralManager : AbstractSageManagerable, ICompteGeneralManager
    {
        #region Private Fields

        /// <summary>
        /// A new FactoryBll and a new older manager are built on every access.
        /// </summary>
        private ICompteGeneralManager compteGeneralManager1 { get { return new FactoryBll(Manager).GetCompteGeneralManager(true); } }

        #endregion Private Fields

        #region Constructors

        public CompteGeneralManager(ISageManager manager) : base(manager, null) { }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// A null or empty number returns null without querying. Otherwise the lookup matches
        /// NumeroCompte exactly and returns the first row, or null.
        /// </summary>
        public CompteGeneral GetCompteGeneral(string compte)
        {
            if (string.IsNullOrEmpty(compte))
            {
                return null;
            }

            Criteria criteria = new CriteriaComparison("NumeroCompte", ComparisonOperator.Equals, compte);

            return GetList(criteria).FirstOrDefault();
        }

        public IList<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return compteGeneralManager1.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// The enum check runs before the flag is read, so both paths refuse an undefined
        /// TypeCompte or ReportCompte.
        /// </summary>
        public void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (compte == null) { throw new ArgumentNullException("compte"); }

            CheckEnumsValueValidity(compte);

            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    Guid? guidCreateurId = CheckGuidCreateur(guidCreateur, helperHolder);
                    // useSageProcess is not passed on here; only the older path receives it.
                    helperHolder.CompteGeneralInsertor.InsertCompteGeneral(compte, guidCreateurId);
                });
            }
            else
            {
                compteGeneralManager1.Insert(compte, guidCreateur, useSageProcess);
            }
        }

        /// <summary>
        /// A blank account number throws ArgumentNullException, and a null or empty list throws
        /// ArgumentException, on both paths before the flag is read.
        /// </summary>
        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            if (string.IsNullOrWhiteSpace(numeroCompte)) { throw new ArgumentNullException("numeroCompte"); }
            if (infoLibreList == null || infoLibreList.Count == 0) { throw new ArgumentException("Aucune info libre fournie !", "infoLibreList"); }

            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    helperHolder.CompteGeneralInfoLibresUpdator.UpdateInfosLibres(numeroCompte, infoLibreList);
                });
            }
            else
            {
                compteGeneralManager1.UpdateInfosLibres(numeroCompte, infoLibreList);
            }
        }

        /// <summary>
        /// Passes through the older layer whatever UseOM says: no Objets Métiers actor updates or
        /// deletes a general account.
        /// </summary>
        public void Update(CompteGeneral compte)
        {
            if (compte == null) { throw new ArgumentNullException("compte"); }

            CheckEnumsValueValidity(compte);
            compteGeneralManager1.Update(compte);
        }

        /// <summary>
        /// The number is forwarded unchanged, with no argument check at this level.
        /// </summary>
        public void Delete(string numeroCompte)
        {
            compteGeneralManager1.Delete(numeroCompte);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Each enum property is checked against its own enum type, with the property name given
        /// for the error.
        /// </summary>
        private static void CheckEnumsValueValidity(CompteGeneral compte)
        {
            EnumChecker.CheckIsValidPropertyValue<TypeCompte>(compte.TypeCompte, "TypeCompte");
            EnumChecker.CheckIsValidPropertyValue<TypeReportCompte>(compte.ReportCompte, "ReportCompte");
        }

        #endregion Private Methods
    }
}
