using System;

namespace Keygen.Data
{
    /// <summary>
    /// Definition of automated task with additional detailed information.
    /// </summary>
    public sealed class TaskConfigurationInfo : IDataModel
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

        #region Information Properties

        /// <summary>
        /// Readable name of the task type.
        /// </summary>
        public string TaskTypeName => ModelHelper.GetName(TaskType);
        
        /// <summary>
        /// Readable name of the task frequency.
        /// </summary>
        public string FrequencyName => ModelHelper.GetName(Frequency);
        
        /// <summary>
        /// Name of task environment.
        /// </summary>
        public string Environment { get; set; }

        #endregion Information Properties
        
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
        
        #region Task Frequency Management

        /// <summary>
        /// Date of the last task execution.
        /// It define when the task was processed recently.
        /// </summary>
        public DateTime? LastRunning { get; set; }

        /// <summary>
        /// Date of the last task processing when some entities have been updated.
        /// This update usually means that a new license have been created or a license have changed for licenses.
        /// For account information this property is not used.
        /// </summary>
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Date of the last task processing when some data have been updated.
        /// This update usually means that a new account have been created or account information have changed for accounts.
        /// For licenses this property is not used.
        /// </summary>
        public DateTime? LastUpdateData { get; set; }
        
        #endregion Task Frequency Management

        /// <inheritdoc />
        public override string ToString() => Label;
    }
}
