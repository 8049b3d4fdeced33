/*
 * Extends a query specification with secondary sort keys, ascending and descending, held as
 * read-only lists of key-selector expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace TorroRa.Objects.Interfaces
{
    public interface IOrderedSpecification<T> : ISpecification<T>
    {
        IReadOnlyCollection<Expression<Func<T, object>>> ThenOrderBy { get; }

        IReadOnlyCollection<Expression<Func<T, object>>> ThenOrderByDescending { get; }

        /// <summary>
        /// Returns an IOrderedSpecification, so further ThenBy calls can be chained.
        /// </summary>
        IOrderedSpecification<T> ThenBy(Expression<Func<T, object>> expression);

        IOrderedSpecification<T> ThenByDescending(Expression<Func<T, object>> expression);
    }
}
