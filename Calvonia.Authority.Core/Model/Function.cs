/*
 * A named function entity; Id is its primary key by convention.
 */
namespace Calvonia.Authority.Core.Model
{
    public class Function
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
