/*
 * Serves MyEntity rows as an OData feed that callers can filter, sort, page or expand through
 * query options.
 */
using System.Linq;
using System.Web.Http;
using Microsoft.AspNet.OData;
using WebApiOdataDefault.Models;

namespace WebApiOdataDefault.Controllers
{
    public class MyEntityController : ODataController
    {
        [EnableQuery]
        public IQueryable<MyEntity> Get()
        {
            return CtxHelper.Ctx.Set<MyEntity>();
        }
    }
}
