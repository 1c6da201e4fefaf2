/*
 * Reads currency rows from the P_DEVISE table and maps them into Devise objects, either one row by
 * indice or the whole table. Each call builds its own repository on the shared Context. Both paths
 * skip rows with an empty D_Intitule, turn a zero or missing rate into one, and get the decimal
 * count by parsing D_Format.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <DeviseManager/>
    /// </summary>
    internal class DeviseManager : AbstractSageManagerable, IDeviseManager
    {
        /// <summary>
        /// Constructeur de la class <DeviseManager/>
        /// </summary>
        /// <param name="manager"></param>
        public DeviseManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Lit la devise par son indice
        /// </summary>
        /// <param name="indice">L'indice de la devise</param>
        /// <returns></returns>
        public Devise GetByIndice(short indice)
        {
            // Indices below 1 return null before any query runs, so zero or negative values never
            // reach the database.
            if (indice < 1)
            {
                return null;
            }

            P_DEVISERepository repository = new P_DEVISERepository(Context);
            // Only the first row matching cbIndice is used, so any duplicate indices are ignored.
            P_DEVISE obj = repository.GetByCriteria(
                new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice))
                                     .FirstOrDefault();
            if (obj == null)
            {
                return null;
            }

            // A row with no label is handled like a missing row and yields null.
            if (!string.IsNullOrEmpty(obj.D_Intitule))
            {
                // A null or zero D_Cours becomes a rate of 1, so callers never get a zero rate. A
                // null D_Mode is cast to the enum's zero value.
                return new Devise
                {
                    Id = obj.cbIndice.GetValueOrDefault(),
                    Intitule = obj.D_Intitule,
                    Cours = obj.D_Cours.GetValueOrDefault() == decimal.Zero ? decimal.One : obj.D_Cours.GetValueOrDefault(),
                    Monnaie = obj.D_Monnaie,
                    CodeIso = obj.D_CodeISO,
                    Sigle = obj.D_Sigle,
                    Cotation = (CotationDevise) obj.D_Mode.GetValueOrDefault(),
                    NbDecimales = DecimalFormatParser.Parse(obj.D_Format),
                };
            }

            return null;
        }

        /// <summary>
        /// Lit toute les devise dans le système de compta
        /// </summary>
        /// <returns></returns>
        public IList<Devise> GetList()
        {
            List<Devise> data = new List<Devise>();

            P_DEVISERepository repository = new P_DEVISERepository(Context);
            // Rows are mapped in the order the repository returns them, with the same label filter
            // as GetByIndice.
            repository.GetAll()
                      .ForEach(o =>
                      {
                          if (!string.IsNullOrEmpty(o.D_Intitule))
                          {
                              Devise devise = new Devise();
                              devise.Id = o.cbIndice.GetValueOrDefault();
                              devise.Intitule = o.D_Intitule;
                              // The same zero-to-one rule applies, so D_Cours of 0 or null gives
                              // Cours 1.
                              devise.Cours = o.D_Cours.GetValueOrDefault() == decimal.Zero ? decimal.One : o.D_Cours.GetValueOrDefault();
                              devise.Monnaie = o.D_Monnaie;
                              devise.CodeIso = o.D_CodeISO;
                              devise.Sigle = o.D_Sigle;
                              // Unlike GetByIndice, this reads D_Mode through .Value, which throws
                              // when the column is null.
                              devise.Cotation = (CotationDevise) o.D_Mode.Value;
                              devise.NbDecimales = DecimalFormatParser.Parse(o.D_Format);

                              data.Add(devise);
                          }
                      });
            // An empty table or an all-unlabelled table gives an empty list, not null.
            return data;
        }
    }
}
