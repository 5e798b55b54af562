/*
 * Serves Derived rows, including DerivedDerived and deeper subtypes, as an OData feed shaped by
 * client query options.
 */
using System.Linq;
using System.Web.Http;
using Microsoft.AspNet.OData;
using WebApiOdataDefault.Models;

namespace WebApiOdataDefault.Controllers
{
    public class DerivedController : ODataController
    {
        [EnableQuery]
        public IQueryable<Derived> Get()
        {
            return CtxHelper.Ctx.Set<Derived>();
        }
    }
}
