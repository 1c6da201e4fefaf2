using System;

namespace Keygen.Data
{
    /// <summary>
    /// Base model interface.
    /// </summary>
    public interface ISimpleModel
    {
        /// <summary>
        /// User names recorded when the entity is created and last modified.
        /// </summary>
        string CreatedBy { get; set; }

        /// <summary>
        /// Left unset until the entity is first modified.
        /// </summary>
        string UpdatedBy { get; set; }

        /// <summary>
        /// Creation date. It's nullable because it was created later.
        /// </summary>
        DateTimeOffset? CreatedDate { get; set; }

        /// <summary>
        /// Modified date. It's nullable because it's not apllied when the entity is crerated.
        /// </summary>
        DateTimeOffset? UpdatedDate { get; set; }
    }
}
