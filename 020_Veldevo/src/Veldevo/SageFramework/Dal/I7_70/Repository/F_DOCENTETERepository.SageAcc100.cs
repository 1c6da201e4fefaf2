/*
 * Binds SageAcc100Repository to the F_DOCENTETE table, adding nothing beyond its constructor.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	public class F_DOCENTETERepository : SageAcc100Repository<F_DOCENTETE>    { 
		public F_DOCENTETERepository() : base("F_DOCENTETE", null, "int", "id")
		{
		}
	}
}
