/*
 * Declares storage access for Site records, which the methods call tenants: list, find by
 * predicate or id, add, update and delete.
 */
using TorroRa.Objects.DatabaseModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    public interface IMasterRepository
    {
        Task<List<Site>> GetTenantsAsync();

        List<Site> GetTenants();

        /// <summary>
        /// The predicate is an expression tree, so the implementation can inspect or translate it.
        /// </summary>
        Task<Site> FirstOrDefaultAsync(Expression<Func<Site, bool>> predicate );

        Task AddAsync(Site tenant);

        Task UpdateAsync(Site tenant);

        Task DeleteAsync(Site tenant);

        Task<Site> GetByIdAsync(int id);
    }
}
