namespace DalviRex.Commands
{
    using System.Collections.Generic;

    /// <summary>
    /// The messages of a result.
    /// </summary>
    public class CommandResults : List<CommandResult>
    {
    }
}
