namespace Keygen.Data
{
    /// <summary>
    /// Feature database repository interface.
    /// </summary>
    public interface IFeatureRepository : IRepository<Feature>
    {
        /// <summary>
        /// Reports which products and licenses still use the feature.
        /// </summary>
        FeatureUsageResult CheckUsage(int id);
    }
}
