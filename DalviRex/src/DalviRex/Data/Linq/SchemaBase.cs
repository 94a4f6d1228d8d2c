namespace DalviRex.Data.Linq
{
    using System.Data.Linq;

    /// <summary>
    /// The base of a LINQ to SQL schema: it holds the data context its tables come from.
    /// </summary>
    public abstract class SchemaBase
    {
        /// <summary>
        /// Initializes a new instance of the SchemaBase class.
        /// </summary>
        /// <param name="context">The data context of the schema.</param>
        protected SchemaBase(DataContext context)
        {
            Context = context;
        }

        /// <summary>
        /// Gets or sets the data context of the schema.
        /// </summary>
        public DataContext Context { get; set; }
    }
}
