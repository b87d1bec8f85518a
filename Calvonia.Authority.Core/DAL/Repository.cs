/*
 * Every read and write goes through a short-lived AuthorityContext; writes go through Save, which
 * applies one change and commits it. Since no context outlives a call, returned entities are
 * untracked, and Update attaches the given object again.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Calvonia.Authority.Core.DAL
{
    /// <summary>
    /// Each call opens its own AuthorityContext and saves its change at once.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        public T Get(string id)
        {
            using (var db = new AuthorityContext())
                return db.Set<T>().Find(id);
        }

        public bool Any(Expression<Func<T, bool>> predicate)
        {
            using (var db = new AuthorityContext())
                return db.Set<T>().Any(predicate);
        }

        public void Create(T model) { Save(db => db.Add(model)); }

        /// <summary>
        /// Marks every property as modified, so the whole row is overwritten with the model's
        /// values.
        /// </summary>
        public void Update(T model) { Save(db => db.Update(model)); }

        public void Delete(T model) { Save(db => db.Remove(model)); }

        private static void Save(Action<AuthorityContext> change)
        {
            using (var db = new AuthorityContext())
            {
                change(db);
                db.SaveChanges();
            }
        }
    }
}
