/*
 * Reads a single general account by number through the class's criteria-based GetList, building an
 * equality filter on NumeroCompte and taking the first result. A null or empty number returns null
 * without a query, and so does a number with no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;
using SageFramework2.BL.ItemActors;
using DataModel = Veldevo.SageFramework.DataModel;

namespace SageFramework2.Managers
{
    internal partial class CompteGeneralManager : AbstractSageManagerable, ICompteGeneralManager
    {
        #region Constructors

        public CompteGeneralManager(ISageManager manager) : base(manager, null) { }

        #endregion

        #region Public Methods

        public CompteGeneral GetCompteGeneral(string compte)
        {
            if (String.IsNullOrEmpty(compte) == true)
                return null;

            Criteria criteria = new CriteriaComparison("NumeroCompte", ComparisonOperator.Equal, compte);
            // If several accounts share the number, the first one in GetList's order is returned.
            return this.GetList(criteria).FirstOrDefault();                        
        }

        public void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true)
        {
        }

        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
        }

        #endregion
    }
}
