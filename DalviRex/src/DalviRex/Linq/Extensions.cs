namespace DalviRex.Linq
{
    using System;
    using System.Linq.Expressions;
    using DalviRex.Data;

    /// <summary>
    /// Filters for queries.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Gets a filter for the rows valid at a date: from ValidFrom (inclusive) until ValidTo
        /// (exclusive; open when null). Use it as query.Where(Extensions.AsAt&lt;TEntity&gt;(date)).
        /// </summary>
        /// <typeparam name="TEntity">The type of the rows.</typeparam>
        /// <param name="dateTime">The date.</param>
        /// <returns>Returns an expression.</returns>
        public static Expression<Func<TEntity, bool>> AsAt<TEntity>(DateTime dateTime)
            where TEntity : IValidFromTo
        {
            return entity => entity.ValidFrom <= dateTime && (entity.ValidTo == null || dateTime < entity.ValidTo);
        }
    }
}
