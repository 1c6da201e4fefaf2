using System;

namespace Keygen.Data
{
    #region Registro de estadísticas

    /// <summary>
    /// Registro de estadísticas.
    /// </summary>
    public sealed class TaskLog : IDataModel
    {
        /// <summary>
        /// Identificador.
        /// </summary>
        public int Id => TaskLogId;

        /// <summary>
        /// Identificador.
        /// </summary>
        public int TaskLogId { get; set; }

        /// <summary>
        /// Tipo de registro.
        /// </summary>
        public LogTypes LogType { get; set; }

        /// <summary>
        /// Tipo de tarea.
        /// </summary>
        public TaskTypes TaskType { get; set; }

        /// <summary>
        /// Tipo de tarea.
        /// </summary>
        public string TaskTypeName { get => ModelHelper.GetName(TaskType); }

        /// <summary>
        /// Fecha del registro.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Descripción.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Datos adicionales.
        /// </summary>
        public string Data { get; set; }
    }

    #endregion

    #region Entornos de ejecución

    /// <summary>
    /// Entorno de ejecución.
    /// </summary>
    public sealed class TaskEnvironment : IDataModel, IDbConnection, ISageConnection, IEmailSettings
    {
        /// <summary>
        /// Identificador.
        /// </summary>
        public int Id => TaskEnvironmentId;

        /// <summary>
        /// Identificador.
        /// </summary>
        public int TaskEnvironmentId { get; set; }

        /// <summary>
        /// Nombre.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Servidor de la base de datos.
        /// </summary>
        public String DbServer { get; set; }

        /// <summary>
        /// Nombre de la base de datos.
        /// </summary>
        public String DbDatabase { get; set; }

        /// <summary>
        /// Usuario de la base de datos.
        /// </summary>
        public String DbUser { get; set; }

        /// <summary>
        /// Contraseña del usuario de la base de datos.
        /// </summary>
        public string DbPassword { get; set; }

        /// <summary>
        /// Servicio de Sage.
        /// </summary>
        public String SageService { get; set; }

        /// <summary>
        /// Token de Sage.
        /// </summary>
        public String SageToken { get; set; }

        /// <summary>
        /// Servidor SMTP para enviar correo.
        /// </summary>
        public String EmailServer { get; set; }

        /// <summary>
        /// Puerto del servidor SMTP.
        /// </summary>
        public Int32 EmailPort { get; set; }

        /// <summary>
        /// Usuario del servidor SMTP.
        /// </summary>
        public String EmailUser { get; set; }

        /// <summary>
        /// Clave del usuario del servidor SMTP.
        /// </summary>
        public String EmailPassword { get; set; }

        /// <summary>
        /// Indica si se usará SSL para conectar al servidor SMTP.
        /// </summary>
        public Boolean EmailUseSsl { get; set; }

        /// <summary>
        /// Dirección la que se envía el correo.
        /// </summary>
        public string EmailSender { get; set; }

        /// <summary>
        /// Nombre de la base de datos.
        /// </summary>
        /// <returns>Nombre de la base de datos.</returns>
        public override string ToString() => Name;
    }

    #endregion
}
