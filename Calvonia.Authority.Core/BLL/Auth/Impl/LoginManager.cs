/*
 * Answers login checks against the user repository; the function and role repositories are only
 * stored. Callers supply the repositories, so the same check runs against any IRepository
 * implementation.
 */
using Calvonia.Authority.Core.DAL;
using Calvonia.Authority.Core.Model;

namespace Calvonia.Authority.Core.BLL.Auth.Impl
{
    public class LoginManager
    {
        private readonly IRepository<Function> functionRepo;
        private readonly IRepository<User> userRepo;
        private readonly IRepository<Role> roleRepo;

        public LoginManager(IRepository<Function> functionRepo, IRepository<User> userRepo, IRepository<Role> roleRepo)
        {
            this.functionRepo = functionRepo;
            this.userRepo = userRepo;
            this.roleRepo = roleRepo;
        }

        /// <returns>True when a stored user has both that login name and that password.</returns>
        public bool IsExist(string loginName, string loginPassword)
        {
            // Both fields must match exactly. The predicate is handed to the repository as an
            // expression, so Repository<User> runs it as a database query.
            return userRepo.Any(u => u.Login_Name == loginName && u.Login_Password == loginPassword);
        }
    }
}
