namespace DalviRex.Commands
{
    /// <summary>
    /// A command that can be executed without knowing the type of its item.
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns>The result of the execution.</returns>
        ExecuteResult Execute();
    }
}
