using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// What a query specification hands to the repository that runs it: the filter, the related
    /// data to load, the order and the paging.
    /// </summary>
    public interface ISpecification<T>
    {
        Expression<Func<T, bool>> Criteria { get; }

        IReadOnlyCollection<Expression<Func<T, object>>> Includes { get; }

        /// <summary>
        /// Dotted navigation paths, such as "PoDetails.PoDetailReceipts".
        /// </summary>
        IReadOnlyCollection<string> IncludeStrings { get; }

        Expression<Func<T, object>> OrderBy { get; }

        Expression<Func<T, object>> OrderByDescending { get; }

        int Skip { get; }

        int Take { get; }

        bool IsPagingEnabled { get; }

        bool IsAsNoTracking { get; }

        bool IsDistinct { get; }
    }
}
