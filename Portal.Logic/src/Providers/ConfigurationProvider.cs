/*
 * Reads the Domain key from the application settings and returns null when the key is absent.
 */
using System.Configuration;

namespace Portal.Logic.Providers
{
    public class ConfigurationProvider : IConfigurationProvider
    {
        public string GetDomain()
        {
            return ConfigurationManager.AppSettings["Domain"];
        }
    }
}
