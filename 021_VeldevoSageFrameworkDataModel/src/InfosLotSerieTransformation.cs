/*
 * Lot or serial number details for one transformed line: number, complement, quantity, expiry and
 * manufacture dates, and free information.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class InfosLotSerieTransformation
  {
    public string NumeroLotSerie { get; set; }
    public string ComplementLotSerie { get; set; }
    public decimal Quantite { get; set; }
    public DateTime DatePeremption { get; set; }
    public DateTime DateFabrication { get; set; }
    public ListInfoLibre InfosLibres { get; set; }
  }
}
