using System;

namespace Keygen.Data
{
    /// <summary>
    /// Definition of automated task.
    /// </summary>
    public sealed class TaskConfiguration : IDataModel
    {
        /// <inheritdoc />
        public int Id => TaskConfigurationId;
        
        /// <summary>
        /// Identifier of the task definition in database.
        /// </summary>
        public int TaskConfigurationId { get; set; }

        /// <summary>
        /// Identifier of the task environment where the task must be executed.
        /// </summary>
        public int TaskEnvironmentId { get; set; }

        /// <summary>
        /// Indicates if the task is active or not.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Type of the task to execute.
        /// Check <see cref="TaskTypes"/> for a list of available values.
        /// </summary>
        public TaskTypes TaskType { get; set; }
        
        /// <summary>
        /// Frequency to execute the task.
        /// Check <see cref="FrequencyTypes"/> for a list of available values.
        /// </summary>
        public FrequencyTypes Frequency { get; set; }

        /// <summary>
        /// Additional data for precise frequency definition.
        /// </summary>
        public byte[] FrequencyData { get; set; }

        /// <summary>
        /// Detailed description of the task that is printed in the log.
        /// </summary>
        public string Label { get; set; }
        
        /// <summary>
        /// Detailed description of the task that is printed in the log.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Comment used to describe more about that task.
        /// There is not used in program and can contain anything.
        /// </summary>
        public string Comment { get; set; }
    }
}
