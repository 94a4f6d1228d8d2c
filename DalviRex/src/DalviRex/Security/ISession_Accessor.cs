namespace DalviRex.Security
{
    using System.Security.Principal;

    /// <summary>
    /// Shadow interface of ISession, implemented by ISession_Impl.
    /// </summary>
    public interface ISession_Accessor
    {
        /// <summary>
        /// Gets the principal of the session's user.
        /// </summary>
        IPrincipal Principal { get; }
    }
}
