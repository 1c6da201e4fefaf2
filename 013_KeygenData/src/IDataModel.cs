namespace Keygen.Data
{
    /// <summary>
    /// Base model interface.
    /// </summary>
    public interface IDataModel
    {
        /// <summary>
        /// Unique identifier of the entity in the database.
        /// </summary>
        int Id { get; }
    }
}
