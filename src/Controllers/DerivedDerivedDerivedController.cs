/*
 * Serves DerivedDerivedDerived rows, the deepest type in the model hierarchy, as an OData feed
 * whose query options EF translates.
 */
using System.Linq;
using System.Web.Http;
using Microsoft.AspNet.OData;
using WebApiOdataDefault.Models;

namespace WebApiOdataDefault.Controllers
{
    public class DerivedDerivedDerivedController : ODataController
    {
        [EnableQuery]
        public IQueryable<DerivedDerivedDerived> Get()
        {
            return CtxHelper.Ctx.Set<DerivedDerivedDerived>();
        }
    }
}
