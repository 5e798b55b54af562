/*
 * Exercises the OData service in process. A static constructor seeds a database and registers the
 * application's routes, then wraps them in one HttpClient that every test shares. Each theory case
 * compares the Ids in a response body, in their order, with an expected list.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Http;
using Xunit;

namespace WebApiOdataDefault.Tests
{
    public class ODataTests
    {
        static readonly HttpClient Client;

        static ODataTests()
        {
            // File.Delete does nothing when the path does not exist, so a first run also works.
            File.Delete("localhost\\MES");
            // Seeds one Base row per type in the hierarchy, plus three MyEntities: 5 points at
            // Base 1, and 6 and 7 point at Base 4.
            CtxHelper.Ctx.Database.ExecuteSqlCommand(File.ReadAllText("schema.sql") + "INSERT INTO Bases (Id, Discriminator) VALUES " +
                "(1, 'Base'), (2, 'Derived'), (3, 'DerivedDerived'), (4, 'DerivedDerivedDerived');" +
                "INSERT INTO MyEntities (Id, ForwardNav_Id) VALUES (5, 1), (6, 4), (7, 4);");
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // HttpServer serves as the client's handler, so requests never touch the network.
            Client = new HttpClient(new HttpServer(config));
        }

        static HttpResponseMessage Get(string query) => Client.GetAsync("http://localhost/odata/" + query).Result;

        [Theory]
        [InlineData("Base", "1,2,3,4")]
        [InlineData("Derived", "2,3,4")]
        [InlineData("DerivedDerived", "3,4")]
        [InlineData("DerivedDerivedDerived", "4")]
        [InlineData("MyEntity", "5,6,7")]
        [InlineData("Base?$expand=BackNav", "1,5,2,3,4,6,7")]
        [InlineData("Base?$filter=Id gt 1&$orderby=Id desc&$top=2&$select=Id", "4,3")]
        [InlineData("MyEntity?$expand=ForwardNav", "5,1,6,4,7,4")]
        public void SetsReturnTheirRows(string query, string ids)
        {
            var body = Get(query).Content.ReadAsStringAsync().Result;
            // Ids come out in body order, so expanded rows follow their parent. With
            // $expand=BackNav the result is 1,5 then 2,3, then 4,6,7. With the filter, Ids above 1
            // are 2,3,4, descending order gives 4,3,2, and $top=2 keeps 4,3.
            Assert.Equal(ids, string.Join(",", Regex.Matches(body, "(?<=\"Id\":)\\d+").Cast<Match>().Select(m => m.Value)));
        }

        [Fact]
        public void FilterOnMissingPropertyIsBadRequest()
        {
            // An unknown property in $filter fails query validation and returns 400.
            Assert.Equal(HttpStatusCode.BadRequest, Get("MyEntity?$filter=Missing eq 1").StatusCode);
        }
    }
}
