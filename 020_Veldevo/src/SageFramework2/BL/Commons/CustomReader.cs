/*
 * Abstract base for readers that turn rows of a DataTable into business objects: subclasses
 * implement MapToBusinessObject for one DataRow, and GetNewRepository hands them a fresh
 * GenericRepository built on the inherited Context.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Repositories;
using System.Data;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.Commons
{
  internal abstract class CustomReader<BlObjectType> : AbstractBaseMapper<BlObjectType>
    where BlObjectType : class
  {
    #region Constructeurs
    public CustomReader(IHelperHolder helperHolder) : base(helperHolder)
    { }
    #endregion

    #region Méthodes protégées

    protected abstract BlObjectType MapToBusinessObject(DataRow dataRow);

    protected GenericRepository GetNewRepository()
    {
      return new GenericRepository(this.Context);
    }
    #endregion
  }
}
