namespace DalviRex.Commands
{
    using System.Collections.Generic;

    /// <summary>
    /// The warnings a caller acknowledges for a command.
    /// </summary>
    public class WarningSuppressions : List<WarningSuppression>
    {
    }
}
