namespace DalviRex.Security
{
    using System.Security.Principal;

    /// <summary>
    /// The session of the user a command runs for; the library's caller implements it.
    /// </summary>
    public interface ISession
    {
        /// <summary>
        /// Gets the principal of the session's user.
        /// </summary>
        IPrincipal Principal { get; }
    }
}
