/*
 * Plain settable holder for connection settings: schema, server, database, credentials, company
 * name and an SPC flag. It has only a parameterless constructor, and every value is filled in
 * afterwards through the property setters.
 */
namespace SageFramework.Common.OM.Classes
{
    class OMConnectionParameters
    {
        public OMConnectionParameters()
        {
        }

        public string SchemaName { get; set; }

        public string CompanyServer { get; set; }

        public string CompanyDatabaseName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool IsSPC { get; set; }

        public string CompanyName { get; set; }
    }
}
