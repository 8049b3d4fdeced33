using System;
using System.Collections.Generic;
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
        private readonly List<Expression<Func<T, object>>> _includes = new List<Expression<Func<T, object>>>();
        private readonly List<string> _includeStrings = new List<string>();
        private readonly List<Expression<Func<T, object>>> _thenOrderBy = new List<Expression<Func<T, object>>>();
        private readonly List<Expression<Func<T, object>>> _thenOrderByDescending = new List<Expression<Func<T, object>>>();

        protected BaseSpecification(Expression<Func<T, bool>> criteria)
        {
            Criteria = criteria;
        }

        public Expression<Func<T, bool>> Criteria { get; }
        public IReadOnlyCollection<Expression<Func<T, object>>> Includes => _includes;
        public IReadOnlyCollection<string> IncludeStrings => _includeStrings;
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

        protected void AddInclude(string includeString)
        {
            _includeStrings.Add(includeString);
        }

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
