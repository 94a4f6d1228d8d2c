namespace DalviRex.Security
{
    /// <summary>
    /// Shadow interface of ISessionContext, implemented by ISessionContext_Impl.
    /// </summary>
    public interface ISessionContext_Accessor
    {
        /// <summary>
        /// Gets the current session.
        /// </summary>
        ISession Session { get; }
    }
}
