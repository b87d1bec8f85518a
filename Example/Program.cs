/*
 * Walks one user through create, login checks, update, read-back and delete, printing each
 * outcome. It needs three command-line arguments and writes to authority.db.
 */
using System;
using Calvonia.Authority.Core.BLL.Auth.Impl;
using Calvonia.Authority.Core.BLL.Crud.Impl;
using Calvonia.Authority.Core.DAL;
using Calvonia.Authority.Core.Model;

namespace Example
{
    /// <summary>
    /// Usage: Example loginName loginPassword name
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            UserManager users = new UserManager();
            User model = new User { Login_Name = args[0], Login_Password = args[1], Name = args[2], Register_Date = DateTime.Now };
            users.Create(model);

            LoginManager login = new LoginManager(new Repository<Function>(), new Repository<User>(), new Repository<Role>());
            Console.WriteLine("IsExist with the password: " + login.IsExist(args[0], args[1]));
            // The extra character makes the password differ, so this prints False unless another
            // stored user has exactly that name and password.
            Console.WriteLine("IsExist with another one: " + login.IsExist(args[0], args[1] + "x"));

            model.Name = args[2] + " Updated";
            users.Update(model);
            Console.WriteLine("Name read back: " + users.Get(model.Id).Name);

            users.Delete(model.Id);
            // Delete(string) looked the user up by id and removed it, so Get now returns null and
            // this prints False.
            Console.WriteLine("Found after Delete: " + (users.Get(model.Id) != null));
        }
    }
}
