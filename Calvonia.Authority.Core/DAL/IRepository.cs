/*
 * Declares the data-access operations the managers use, keyed by string id or filtered by a
 * predicate expression.
 */
using System;
using System.Linq.Expressions;

namespace Calvonia.Authority.Core.DAL
{
    public interface IRepository<T> where T : class
    {
        T Get(string id);
        bool Any(Expression<Func<T, bool>> predicate);
        void Create(T model);
        void Update(T model);
        void Delete(T model);
    }
}
