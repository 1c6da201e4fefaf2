/*
 * Exposes commercial-management settings read once through the holder's ParametrageGescomMapper,
 * and each public property returns a fixed default when no settings record is available. Every
 * property goes through the private ParametrageGescom getter, which loads the record on first use
 * and keeps it in _parametrageGescom.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class ParametrageGescomHelper : AbstractHelperHolderable, IParametrageGescomHelper
    {
        /// <summary>
        /// Stays null when GetParametrage returns null, so the mapper is queried again on every
        /// later property read.
        /// </summary>
        private ParametrageGescom? _parametrageGescom;

        public ParametrageGescomHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public short IdPlanAnalytiqueAffaire
        {
            get
            {
                return ParametrageGescom?.IdPlanAffaire ?? 0;
            }
        }

        public bool IsMultiEmplacementEnabled
        {
            get
            {
                return ParametrageGescom?.IsMultiEmplacementEnabled ?? false;
            }
        }

        public PrioriteDestockage PrioriteDestockage
        {
            get
            {
                // Without settings, the defaults are plan 0, no multi-location, priority 0
                // (EmplacementNonPrincipal), and type 0.
                return ParametrageGescom?.PrioriteDestockage ?? PrioriteDestockage.EmplacementNonPrincipal;
            }
        }

        public short TypeNumeroLotSerie
        {
            get
            {
                return ParametrageGescom?.TypeNumeroLotSerie ?? 0;
            }
        }

        public short TypeComplementLot
        {
            get
            {
                return ParametrageGescom?.TypeComplementLot ?? 0;
            }
        }

        public bool IsLibellePoidsNetSaisi
        {
            get
            {
                // True only when LibellePoidsNet holds non-whitespace text; missing settings or a
                // blank label give false.
                return !string.IsNullOrWhiteSpace(ParametrageGescom?.LibellePoidsNet);
            }
        }

        private ParametrageGescom? ParametrageGescom
        {
            get
            {
                if (_parametrageGescom == null)
                {
                    var iParametrageGescomMapper = HelperHolder.ParametrageGescomMapper;
                    _parametrageGescom = iParametrageGescomMapper.GetParametrage();
                }
                return _parametrageGescom;
            }
        }
    }
}
