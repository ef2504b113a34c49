/*
 * Declares a contract that looks up an IUser by its logon string.
 */
using Portal.Model;

namespace Portal.Logic.Providers {
	public interface IUserProvider {
		IUser GetUser( string logon );
	}
}
