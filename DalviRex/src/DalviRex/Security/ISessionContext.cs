namespace DalviRex.Security
{
    /// <summary>
    /// Hands the current session to a command; the library's caller implements it.
    /// </summary>
    public interface ISessionContext
    {
        /// <summary>
        /// Gets the current session.
        /// </summary>
        ISession Session { get; }
    }
}
