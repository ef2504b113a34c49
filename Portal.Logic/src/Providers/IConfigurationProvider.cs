/*
 * Declares a contract that supplies a domain as a string, taking no arguments.
 */
namespace Portal.Logic.Providers {
	public interface IConfigurationProvider {
		string GetDomain();
	}
}
