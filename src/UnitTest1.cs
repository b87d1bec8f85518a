/*
 * Unit tests that run UserManager's create, get, update and delete calls, plus LoginManager's
 * IsExist credential check. Each test writes through one UserManager and then reads back through a
 * new one. That way the assertions check stored data rather than the in-memory model that did the
 * writing. The tests rely on model.Id being set once Create returns, because every read-back uses
 * that Id. IsExistTest creates the user it checks for, so the test does not depend on the order
 * the tests run in.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Calvonia.Authority.Core.Model;
using Calvonia.Authority.Core.BLL.Crud.Impl;
using Calvonia.Authority.Core.BLL.Auth.Impl;
using Calvonia.Authority.Core.DAL;

namespace Calvonia.Authority.Test
{
    /// <summary>
    ///这是 UserManagerTest 的测试类，旨在
    ///包含所有 UserManagerTest 单元测试
    ///</summary>
    [TestClass()]
    public class UserManagerTest
    {


        /// <summary>
        /// Backing field for the TestContext property, which the test framework assigns before the
        /// tests run.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }


        /// <summary>
        ///Create 的测试
        ///</summary>
        [TestMethod()]
        public void CreateTest()
        {
            UserManager target = new UserManager();
            User model = new User { Login_Name = "testuser" ,Login_Password="password",Name="testuser",Register_Date = DateTime.Now};
            target.Create(model);
            // A separate UserManager reads the record, so this passes only if Create actually
            // stored the login name.
            Assert.AreEqual("testuser", new UserManager().Get(model.Id).Login_Name);
        }

        /// <summary>
        ///Delete 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            UserManager target = new UserManager();
            User model = new User { Login_Name = "deleted" };
            target.Create(model);
            target.Delete(model);
            // After the entity is deleted, Get must return null for its Id rather than throw.
            Assert.IsNull(new UserManager().Get(model.Id));
        }

        /// <summary>
        ///Delete 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteTest1()
        {
            UserManager target = new UserManager();
            string id = string.Empty;
            // No user has the empty id: Delete deletes nothing and throws nothing.
            target.Delete(id);
            User model = new User { Login_Name = "deleted" };
            target.Create(model);
            // This deletes by id string rather than by entity; DeleteTest covers the entity
            // overload.
            target.Delete(model.Id);
            Assert.IsNull(new UserManager().Get(model.Id));
        }

        /// <summary>
        ///Get 的测试
        ///</summary>
        [TestMethod()]
        public void GetTest()
        {
            // A fresh GUID string matches no stored user, so Get must return null for an unknown
            // id.
            Assert.IsNull(new UserManager().Get(Guid.NewGuid().ToString()));
        }

        /// <summary>
        ///Update 的测试
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {
            UserManager target = new UserManager();
            User model = new User { Login_Name = "updated", Name = "old" };
            target.Create(model);
            // Name changes only after Create, so the stored value can become "new" only through
            // Update.
            model.Name = "new";
            target.Update(model);
            Assert.AreEqual("new", new UserManager().Get(model.Id).Name);
        }

    }


    /// <summary>
    ///这是 AuthorityManagerTest 的测试类，旨在
    ///包含所有 AuthorityManagerTest 单元测试
    ///</summary>
    [TestClass()]
    public class AuthorityManagerTest
    {


        /// <summary>
        /// Backing field for the TestContext property, which the test framework assigns.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }


        /// <summary>
        ///IsExist 的测试
        ///</summary>
        [TestMethod()]
        public void IsExistTest()
        {
            new UserManager().Create(new User { Login_Name = "testuser", Login_Password = "password11" });
            // The function and role repositories are left null; only the user repository is given
            // for IsExist to query.
            IRepository<Function> functionRepo = null;
            IRepository<User> userRepo = new Repository<User>();
            IRepository<Role> roleRepo = null;
            LoginManager target = new LoginManager(functionRepo, userRepo, roleRepo);
            string loginName = "testuser";
            string loginPassword = "password11";
            bool expected = true;
            bool actual;
            // The user created above matches both this login name and this password.
            actual = target.IsExist(loginName, loginPassword);
            Assert.AreEqual(expected, actual);
            // This uses the same login name with a different password, so the test passes only if
            // IsExist checks the password as well as the name.
            Assert.IsFalse(target.IsExist(loginName, "wrong"));
        }
    }
}
