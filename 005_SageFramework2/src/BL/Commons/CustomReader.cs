/*
 * Base for mappers that build business objects from DataRow rows; subclasses implement that
 * mapping, and GetNewRepository gives a new GenericRepository over the shared Context on every
 * call.
 */
using System.Data;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;

namespace SageFramework2.BL.Commons
{
    internal abstract class CustomReader<BlObjectType> : AbstractBaseMapper<BlObjectType> where BlObjectType : class
    {
        public CustomReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        protected GenericRepository GetNewRepository()
        {
            return new GenericRepository(this.Context);
        }

        protected abstract BlObjectType MapToBusinessObject(DataRow dataRow);
    }
}
