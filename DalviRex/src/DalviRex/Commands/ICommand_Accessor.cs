namespace DalviRex.Commands
{
    /// <summary>
    /// Shadow interface of ICommand, implemented by ICommand_Impl and Command_Accessor.
    /// </summary>
    public interface ICommand_Accessor
    {
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns>The result of the execution.</returns>
        ExecuteResult Execute();
    }
}
