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
        /// MSTest assigns this through the TestContext property before each test method runs.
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
            // Nothing is asserted here, so the test passes as long as constructing the manager and
            // the model throws nothing.
            UserManager target = new UserManager();
            User model = new User { Login_Name = "testuser" ,Login_Password="password",Name="testuser",Register_Date = DateTime.Now};
        }

        /// <summary>
        ///Delete 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            UserManager target = new UserManager();
            User model = null;
            // Assert.Inconclusive throws, so this test always reports inconclusive, never passed.
            Assert.Inconclusive("无法验证不返回值的方法。");
        }

        /// <summary>
        ///Delete 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteTest1()
        {
            UserManager target = new UserManager();
            string id = string.Empty;
            // The id is empty. If Delete throws on it, the test fails; otherwise it ends
            // inconclusive.
            target.Delete(id);
            Assert.Inconclusive("无法验证不返回值的方法。");
        }

        /// <summary>
        ///Get 的测试
        ///</summary>
        [TestMethod()]
        public void GetTest()
        {
        }

        /// <summary>
        ///Update 的测试
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {
            UserManager target = new UserManager();
            User model = null;
            Assert.Inconclusive("无法验证不返回值的方法。");
        }

    }


    /// <summary>
    ///这是 AuthorityManagerTest 的测试类，旨在
    ///包含所有 AuthorityManagerTest 单元测试
    ///</summary>
    [TestClass()]
    public class AuthorityManagerTest
    {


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
            IRepository<Function> roleRepo = null;
            IRepository<User> userRepo = new Repository<User>();
            IRepository<Role> functionRepo = null;
            // Only the user repository is real. The role and function repositories are null, so
            // any use of them inside IsExist would throw.
            LoginManager target = new LoginManager(roleRepo, userRepo, functionRepo);
            string loginName = "testuser";
            string loginPassword = "password11";
            bool expected = true;
            bool actual;
            // The test expects true, so the user data behind Repository<User> must hold a record
            // matching both this login name and this password.
            actual = target.IsExist(loginName, loginPassword);
            Assert.AreEqual(expected, actual);
        }
    }
}
