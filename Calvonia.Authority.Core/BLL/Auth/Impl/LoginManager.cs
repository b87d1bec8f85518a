using Calvonia.Authority.Core.DAL;
using Calvonia.Authority.Core.Model;

namespace Calvonia.Authority.Core.BLL.Auth.Impl
{
    public class LoginManager
    {
        private readonly IRepository<Function> roleRepo;
        private readonly IRepository<User> userRepo;
        private readonly IRepository<Role> functionRepo;

        public LoginManager(IRepository<Function> roleRepo, IRepository<User> userRepo, IRepository<Role> functionRepo)
        {
            this.roleRepo = roleRepo;
            this.userRepo = userRepo;
            this.functionRepo = functionRepo;
        }

        /// <returns>True when a stored user has both that login name and that password.</returns>
        public bool IsExist(string loginName, string loginPassword)
        {
            return userRepo.Any(u => u.Login_Name == loginName && u.Login_Password == loginPassword);
        }
    }
}
