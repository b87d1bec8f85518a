using Calvonia.Authority.Core.DAL;
using Calvonia.Authority.Core.Model;

namespace Calvonia.Authority.Core.BLL.Crud.Impl
{
    public class UserManager
    {
        private readonly IRepository<User> repository = new Repository<User>();

        public void Create(User model) { repository.Create(model); }

        /// <returns>The stored user, or null when no user has that id.</returns>
        public User Get(string id) { return repository.Get(id); }

        public void Update(User model) { repository.Update(model); }

        public void Delete(User model) { repository.Delete(model); }

        /// <summary>Deletes nothing when no user has that id.</summary>
        public void Delete(string id)
        {
            User model = Get(id);
            if (model != null)
                Delete(model);
        }
    }
}
