namespace WebApiOdataDefault
{
    public class CtxHelper
    {
        public static Models.MyDbContext Ctx { get; set; }

        static CtxHelper()
        {
            Ctx = new Models.MyDbContext();
        }
    }
}
