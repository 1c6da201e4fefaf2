namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes
{
    using Veldevo.SageFramework.Common;
    using DataModel;
    using Bll._100C_V3.Helper.Gecomaes;
    using Dal._100C_V3.Dto;
    using Dal._100C_V3.Repository;
    using System.Linq;
    
    /// <summary>
    /// Représente le manager des modes d'expédition
    /// </summary>
    internal class ModeExpeditionManager : AbstractSageManagerable, IModeExpeditionManager
    {
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="manager">Le manager sage</param>
        public ModeExpeditionManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Récupérer le mode d'expédition par son indice
        /// </summary>
        /// <param name="indice">L'indice du mode d'expédition</param>
        /// <returns>Retourner le mode d'expédition avec son indice</returns>
        public ModeExpedition GetByIndice(short indice)
        {
            // Indices below 1 return null without a query, so zero and negative values never reach
            // the database.
            if (indice < 1)
            {
                return null;
            }

            P_EXPEDITIONRepository pExpeditionRepository = new P_EXPEDITIONRepository(this.Context);
            // Only the first row with this index is used, should several match.
            P_EXPEDITION expedi = pExpeditionRepository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();

            if (expedi == null)
            {
                return null;
            }
            else if (!string.IsNullOrEmpty(expedi.E_Intitule))
            {
                return GetModeExpedition(expedi);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Récupérer le mode d'expédition avec son nom ou libellé
        /// </summary>
        /// <param name="name">Le nom ou le libellé du mode d'expédition</param>
        /// <returns>Retourner le mode d'expédition avec son nom ou libellé</returns>
        public ModeExpedition GetByName(string name)
        {
            // A null or empty name returns null instead of querying with an empty pattern.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            P_EXPEDITIONRepository pExpeditionRepository = new P_EXPEDITIONRepository(this.Context);
            // The match uses Like, so the name may act as a pattern, and when several rows match
            // only the first one returned is kept.
            P_EXPEDITION expedi = pExpeditionRepository.GetByCriteria(new CriteriaComparison("E_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
            if (expedi == null)
            {
                return null;
            }
            else if (!string.IsNullOrEmpty(expedi.E_Intitule))
            {
                return GetModeExpedition(expedi);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Récupérer la liste des modes d'expédition
        /// </summary>
        /// <returns>Retourner la liste des modes d'expédition</returns>
        public System.Collections.Generic.IList<ModeExpedition> GetList()
        {
            System.Collections.Generic.List<ModeExpedition> modeExpeditionList = new System.Collections.Generic.List<ModeExpedition>();
            P_EXPEDITIONRepository pExpeditionRepository = new P_EXPEDITIONRepository(this.Context);
            // Rows with an empty title are skipped, so the list holds only the methods that
            // GetByIndice and GetByName would also return.
            pExpeditionRepository.GetAll().ForEach(expedi =>
                { if (!string.IsNullOrEmpty(expedi.E_Intitule)) modeExpeditionList.Add(GetModeExpedition(expedi)); }
            );
            return modeExpeditionList;
        }

        /// <summary>
        /// Retourner le mode d'expédition
        /// </summary>
        /// <param name="o">Les informations du mode d'expédition</param>
        /// <returns>Retourner le mode d'expédition</returns>
        private ModeExpedition GetModeExpedition(P_EXPEDITION o)
        {
            ModeExpedition modeExpedi;
            // Every nullable column falls back to its default, so a missing fee or free-shipping
            // value reads as 0, and a missing type becomes the enum member whose value is 0.
            modeExpedi = new ModeExpedition
            {
                Id = o.cbIndice.GetValueOrDefault(),
                Intitule = o.E_Intitule,
                Code = o.E_Mode,
                ReferenceArticleFrais = o.AR_Ref,
                TypeFrais = (TypeFraisModeExpedition)o.E_TypeFrais.GetValueOrDefault(),
                ValeurFrais = o.E_ValFrais.GetValueOrDefault(),
                EstTypeLigneFrais = (TypePrix)o.E_TypeLigneFrais.GetValueOrDefault(),
                TypeFranco = (TypeFrancoModeExpedition)o.E_TypeFranco.GetValueOrDefault(),
                ValeurFranco = o.E_ValFranco.GetValueOrDefault(),
                EstTypeLigneFranco = (TypePrix)o.E_TypeLigneFranco.GetValueOrDefault(),
                TypeCalcul = (TypeCalculFraisExpedition)o.E_TypeCalcul.GetValueOrDefault()
            };
            return modeExpedi;
        }
    }
}
