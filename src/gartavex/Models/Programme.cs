/*
 * Holds one programme row; its nullable DId is the column getPrg filters on to list a department's
 * programmes.
 */
namespace gartavex.Models
{
    using System;
    
    public class Programme
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Duration { get; set; }
        public string Merit { get; set; }
        public string fees { get; set; }
        public string Meritf { get; set; }
        public string AdmisD { get; set; }
        public Nullable<int> DId { get; set; }
    }
}
