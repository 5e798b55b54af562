/*
 * Each read of Ctx builds a new, separate database context.
 */
namespace WebApiOdataDefault
{
    public class CtxHelper
    {
        public static Models.MyDbContext Ctx
        {
            get { return new Models.MyDbContext(); }
        }
    }
}
