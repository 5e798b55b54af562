/*
 * Row that must reference one Base through ForwardNav, per the context's mapping.
 */
namespace WebApiOdataDefault.Models
{
    public class MyEntity
    {
        public int Id { get; set; }
        public string MyPropA { get; set; }
        public Base ForwardNav { get; set; }
    }
}
