/*
 * A named role entity; Id is its primary key by convention.
 */
namespace Calvonia.Authority.Core.Model
{
    public class Role
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
