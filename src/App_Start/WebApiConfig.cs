/*
 * Builds an OData model with one entity set per model type, each named after its type, turns on
 * the query options clients may use, and serves it under the odata route.
 */
using System.Web.Http;
using Microsoft.AspNet.OData.Builder;
using Microsoft.AspNet.OData.Extensions;
using WebApiOdataDefault.Models;

namespace WebApiOdataDefault
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<Base>("Base");
            builder.EntitySet<Derived>("Derived");
            builder.EntitySet<DerivedDerived>("DerivedDerived");
            builder.EntitySet<DerivedDerivedDerived>("DerivedDerivedDerived");
            builder.EntitySet<MyEntity>("MyEntity");
            // MaxTop(null) sets no upper limit on $top.
            config.Select().Expand().Filter().OrderBy().MaxTop(null);
            config.MapODataServiceRoute("odata", "odata", builder.GetEdmModel());
        }
    }
}
