/*
 * Serves Base rows, subtypes included, as an OData feed; query options are composed onto the
 * database query.
 */
using System.Linq;
using System.Web.Http;
using Microsoft.AspNet.OData;
using WebApiOdataDefault.Models;

namespace WebApiOdataDefault.Controllers
{
    public class BaseController : ODataController
    {
        [EnableQuery]
        public IQueryable<Base> Get()
        {
            return CtxHelper.Ctx.Set<Base>();
        }
    }
}
