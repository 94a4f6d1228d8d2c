namespace DalviRex.Commands
{
    /// <summary>
    /// The result of a command that produces an item.
    /// </summary>
    /// <typeparam name="T">The type of the item.</typeparam>
    public class ExecuteResult<T> : ExecuteResult
    {
        /// <summary>
        /// Gets or sets the item the command produced.
        /// </summary>
        public T Item { get; set; }
    }
}
