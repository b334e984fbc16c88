/*
 * Plain data model holding an integer Id and a Name.
 */
namespace gartavex.Models
{
    public class Dept
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
