/*
 * Root of the Derived hierarchy; BackNav holds each MyEntity whose ForwardNav points here.
 */
using System.Collections.Generic;

namespace WebApiOdataDefault.Models
{
    public class Base
    {
        public int Id { get; set; }
        public string MyProp1 { get; set; }

        public ICollection<MyEntity> BackNav { get; set; }
    }
}
