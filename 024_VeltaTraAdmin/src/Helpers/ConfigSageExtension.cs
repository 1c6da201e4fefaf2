/*
 * Makes a new ConfigSage and assigns each property listed in the initializer from the source, so
 * the copy can be edited without changing the source object; a null source gives null.
 */
using VeltaTra.Core.Configuration;

namespace VeltaTra.Admin.Helpers
{
    public static class ConfigSageExtension
    {
        /// <summary>
        /// A separate copy of the environment, field by field.
        /// </summary>
        public static ConfigSage Map(this ConfigSage source)
        {
            if (source == null)
                return null;

            // Only the properties named here are carried over; a property of ConfigSage that is
            // not listed keeps whatever the constructor gives it in the copy.
            return new ConfigSage
            {
                Title = source.Title,
                SageVersion = source.SageVersion,
                AuthenticationType = source.AuthenticationType,
                DbServerName = source.DbServerName,
                DbName = source.DbName,
                UserName = source.UserName,
                Password = source.Password,
                IsActive = source.IsActive,
                Token = source.Token,
                Folder = source.Folder,
                MaestriaDefaultUser = source.MaestriaDefaultUser,
                MaestriaPassword = source.MaestriaPassword,
                GescomDefaultUser = source.GescomDefaultUser,
                GescomPassword = source.GescomPassword,
                SchemaName = source.SchemaName,
                UseOM = source.UseOM,
                CompanyName = source.CompanyName,
            };
        }
    }
}
