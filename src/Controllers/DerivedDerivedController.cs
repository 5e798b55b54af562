/*
 * Serves DerivedDerived rows, DerivedDerivedDerived rows included, as an OData feed; each call
 * queries through a newly built context.
 */
using System.Linq;
using System.Web.Http;
using Microsoft.AspNet.OData;
using WebApiOdataDefault.Models;

namespace WebApiOdataDefault.Controllers
{
    public class DerivedDerivedController : ODataController
    {
        [EnableQuery]
        public IQueryable<DerivedDerived> Get()
        {
            return CtxHelper.Ctx.Set<DerivedDerived>();
        }
    }
}
