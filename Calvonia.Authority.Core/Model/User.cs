/*
 * A stored user account; each new instance gets a fresh GUID string as its Id, the conventional
 * key.
 */
using System;

namespace Calvonia.Authority.Core.Model
{
    public class User
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string Login_Name { get; set; }
        public string Login_Password { get; set; }
        public string Name { get; set; }
        public DateTime Register_Date { get; set; }
    }
}
