namespace DalviRex.Commands
{
    /// <summary>
    /// A warning that a command reports in its result.
    /// </summary>
    public class CommandWarning : CommandResult
    {
    }
}
