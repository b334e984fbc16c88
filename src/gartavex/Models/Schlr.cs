/*
 * Holds one scholarship row with a name, a From text and optional ApplyDate and LastDate values.
 */
namespace gartavex.Models
{
    using System;
    
    public class Schlr
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string From { get; set; }
        public Nullable<System.DateTime> ApplyDate { get; set; }
        public Nullable<System.DateTime> LastDate { get; set; }
    }
}
