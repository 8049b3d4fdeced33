/*
 * Stores the filter, eager-load paths, sort keys, paging values and flags that a derived
 * specification sets through protected methods. A repository reads them back through the read-only
 * properties of IOrderedSpecification. The ordering methods return the specification itself, so
 * ThenBy and ThenByDescending can be chained after ApplyOrderBy or ApplyOrderByDescending. Nothing
 * here runs a query; every method only records a setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using TorroRa.Objects.Interfaces;

namespace TorroRa.Objects.Specifications
{
    /// <summary>
    /// Base of every specification: records the criteria, includes, ordering and paging that its
    /// factory methods ask for, for a repository to apply.
    /// </summary>
    public abstract class BaseSpecification<T> : IOrderedSpecification<T>
    {
        /// <summary>
        /// The lists are exposed through IReadOnlyCollection properties, so only this class adds to
        /// them, and each list keeps the order of its Add calls.
        /// </summary>
        private readonly List<Expression<Func<T, object>>> _includes = new List<Expression<Func<T, object>>>();
        private readonly List<string> _includeStrings = new List<string>();
        /// <summary>
        /// Ascending and descending secondary keys go to separate lists; each list keeps its own
        /// call order, but which list a key was added after is not recorded.
        /// </summary>
        private readonly List<Expression<Func<T, object>>> _thenOrderBy = new List<Expression<Func<T, object>>>();
        private readonly List<Expression<Func<T, object>>> _thenOrderByDescending = new List<Expression<Func<T, object>>>();

        /// <summary>
        /// Criteria is set only here and has no setter, so it stays as given, null included, for
        /// the life of the specification.
        /// </summary>
        protected BaseSpecification(Expression<Func<T, bool>> criteria)
        {
            Criteria = criteria;
        }

        public Expression<Func<T, bool>> Criteria { get; }
        public IReadOnlyCollection<Expression<Func<T, object>>> Includes => _includes;
        public IReadOnlyCollection<string> IncludeStrings => _includeStrings;
        /// <summary>
        /// OrderBy and OrderByDescending can both be set; applying one does not clear the other.
        /// </summary>
        public Expression<Func<T, object>> OrderBy { get; private set; }
        public Expression<Func<T, object>> OrderByDescending { get; private set; }
        public IReadOnlyCollection<Expression<Func<T, object>>> ThenOrderBy => _thenOrderBy;
        public IReadOnlyCollection<Expression<Func<T, object>>> ThenOrderByDescending => _thenOrderByDescending;
        public int Skip { get; private set; }
        public int Take { get; private set; }
        public bool IsPagingEnabled { get; private set; }
        public bool IsAsNoTracking { get; private set; }
        public bool IsDistinct { get; private set; }

        public IOrderedSpecification<T> ThenBy(Expression<Func<T, object>> expression)
        {
            _thenOrderBy.Add(expression);
            // Returning this allows chaining, for example ApplyOrderBy(x => x.Name).ThenBy(x =>
            // x.Id).
            return this;
        }

        public IOrderedSpecification<T> ThenByDescending(Expression<Func<T, object>> expression)
        {
            _thenOrderByDescending.Add(expression);
            return this;
        }

        protected void AddInclude(Expression<Func<T, object>> includeExpression)
        {
            _includes.Add(includeExpression);
        }

        /// <summary>
        /// This string overload stores dotted paths in IncludeStrings, separate from the expression
        /// includes.
        /// </summary>
        protected void AddInclude(string includeString)
        {
            _includeStrings.Add(includeString);
        }

        /// <summary>
        /// Paging stays off until this runs. For page 3 at 20 rows a page, ApplyPaging(40, 20) sets
        /// Skip to 40, Take to 20 and IsPagingEnabled to true. The values are stored unchecked.
        /// </summary>
        protected void ApplyPaging(int skip, int take)
        {
            Skip = skip;
            Take = take;
            IsPagingEnabled = true;
        }

        protected IOrderedSpecification<T> ApplyOrderBy(Expression<Func<T, object>> orderByExpression)
        {
            OrderBy = orderByExpression;
            return this;
        }

        protected IOrderedSpecification<T> ApplyOrderByDescending(Expression<Func<T, object>> orderByDescendingExpression)
        {
            OrderByDescending = orderByDescendingExpression;
            return this;
        }

        /// <summary>
        /// A sort key that reads the given property as a plain member access, which a query
        /// provider can translate; null, so no ordering, when no property was found.
        /// </summary>
        protected static Expression<Func<T, object>> SortKey(PropertyDescriptor property)
        {
            // A null descriptor yields a null key; passing that key to ApplyOrderBy sets OrderBy
            // to null.
            if (property == null)
                return null;
            // The lambda is built from the property name as a plain member access, i =>
            // (object)i.Name. The Convert boxes value types so that int or DateTime properties fit
            // Func<T, object>. Expression.Property throws if T has no property with that name.
            var parameter = Expression.Parameter(typeof(T), "i");
            return Expression.Lambda<Func<T, object>>(Expression.Convert(Expression.Property(parameter, property.Name), typeof(object)), parameter);
        }

        /// <summary>
        /// ApplyDistinct and ApplyAsNoTracking only switch their flags on; nothing here turns them
        /// off again.
        /// </summary>
        protected void ApplyDistinct()
        {
            IsDistinct = true;
        }

        protected void ApplyAsNoTracking()
        {
            IsAsNoTracking = true;
        }
    }
}
