/*
 * Each class extends the previous one by one string; with no table mapping, EF stores the chain in
 * one table.
 */
namespace WebApiOdataDefault.Models
{
    public class Derived : Base
    {
        public string MyProp2 { get; set; }
    }

    public class DerivedDerived : Derived
    {
        public string MyProp3 { get; set; }
    }

    public class DerivedDerivedDerived : DerivedDerived
    {
        public string MyProp4 { get; set; }
    }
}
