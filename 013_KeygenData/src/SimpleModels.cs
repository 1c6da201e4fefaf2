using System;

namespace Keygen.Data
{
    /// <summary>
    /// Represent the simple entity model defining common properties such as create or update information.
    /// </summary>
    public abstract class SimpleModel : ISimpleModel
    {
        /// <inheritdoc />
        public string CreatedBy { get; set; }

        /// <inheritdoc />
        public string UpdatedBy { get; set; }

        /// <inheritdoc />
        public DateTimeOffset? CreatedDate { get; set; }

        /// <inheritdoc />
        public DateTimeOffset? UpdatedDate { get; set; }

        /// <inheritdoc />
        public DateTime? LocalCreatedDate => CreatedDate?.LocalDateTime;
        
        /// <inheritdoc />
        public DateTime? LocalUpdatedDate => UpdatedDate?.LocalDateTime;
    }

    /// <summary>
    /// Represent the entity model defining common properties such as create, update or deleted information.
    /// </summary>
    public abstract class EntityModel : SimpleModel
    {
        /// <summary>
        /// Indicates if the model is deleted (in database it is never really deleted).
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
