/*
 * Exercises the running DiscountType site end to end, checking each HTTP answer against the
 * database. Get fetches a page as text. Post sends flat form pairs to a grid action and parses the
 * JSON reply into a Grid of rows and a total. Stored reads the same code directly through
 * DiscountRepository. Tests that write use a fresh code from NewCode and delete it again, so they
 * neither collide with existing rows nor depend on them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using CRPManager.Models.DataAccess;
using Xunit;

namespace CRPManager.Tests
{
    // End to end over HTTP, against the host that the test command starts (nginx on WEB_PORT).
    public class WebTests
    {
        /// <summary>
        /// Falls back to port 8080 when WEB_PORT is unset.
        /// </summary>
        static readonly string Site = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEB_PORT") ?? "8080");

        /// <summary>
        /// DownloadString throws a WebException on an error status, so a missing page fails the
        /// test rather than returning text.
        /// </summary>
        static string Get(string path)
        {
            using (var client = new WebClient()) return client.DownloadString(Site + path);
        }

        class Grid
        {
            public List<Dictionary<string, object>> Rows;
            public int Total;
            public string Description(string code)
            {
                // SingleOrDefault gives null when the code is absent from the rows and throws if
                // the code appears twice.
                return Rows.Where(r => (string)r["DiscountType_code"] == code).Select(r => (string)r["DiscountType_desc"]).SingleOrDefault();
            }
        }

        /// <summary>
        /// The form argument is alternating names and values, so Post("DeleteAjax", "code", c)
        /// sends code=c; an odd count throws at form[i + 1]. The reply must be an object holding a
        /// Data array and an integer Total, or the casts throw.
        /// </summary>
        static Grid Post(string action, params string[] form)
        {
            var values = new NameValueCollection();
            for (var i = 0; i < form.Length; i += 2) values.Add(form[i], form[i + 1]);
            using (var client = new WebClient())
            {
                var json = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(
                    Encoding.UTF8.GetString(client.UploadValues(Site + "/DiscountType/" + action, values)));
                return new Grid { Rows = ((IEnumerable)json["Data"]).Cast<Dictionary<string, object>>().ToList(), Total = (int)json["Total"] };
            }
        }

        static string Stored(string code)
        {
            var discountType = new DiscountRepository().GetDiscountType(code);
            // Null means the repository has no row for the code.
            return discountType == null ? null : discountType.DiscountType_desc;
        }

        /// <summary>
        /// Builds "W" plus the first 12 hex digits of a GUID, 13 characters in all, which is
        /// unlikely to match an existing code.
        /// </summary>
        static string NewCode() { return "W" + Guid.NewGuid().ToString("N").Substring(0, 12); }

        [Fact]
        public void TheHomePageLinksToTheDiscountTypes()
        {
            Assert.Contains("href=\"/DiscountType\"", Get("/"));
            Assert.Contains("href=\"/DiscountType\"", Get("/Home/Index"));
        }

        [Fact]
        public void TheDiscountTypesPageListsTheRowsOfTheTestDatabase()
        {
            var code = NewCode();
            Post("InsertAjax", "DiscountType_code", code, "DiscountType_desc", "Listed & shown");
            // The page is fetched while the row exists, and the row is deleted before asserting,
            // so a failed assert does not leave the row behind.
            var page = Get("/DiscountType");
            Post("DeleteAjax", "code", code);
            Assert.Contains(code, page);
            // The ampersand must appear HTML-encoded in the page.
            Assert.Contains("Listed &amp; shown", page);
        }

        [Fact]
        public void TheGridAddsChangesAndDeletesADiscountType()
        {
            var code = NewCode();
            Assert.Equal("Added", Post("InsertAjax", "DiscountType_code", code, "DiscountType_desc", "Added").Description(code));
            Assert.Equal("Added", Stored(code));

            // SaveAjax and DeleteAjax take the key as "code", while InsertAjax takes it as
            // DiscountType_code.
            Assert.Equal("Changed", Post("SaveAjax", "code", code, "DiscountType_desc", "Changed").Description(code));
            Assert.Equal("Changed", Stored(code));

            Assert.Null(Post("DeleteAjax", "code", code).Description(code));
            Assert.Null(Stored(code));
        }

        [Fact]
        public void SelectAnswersEveryRowWithTheirCount()
        {
            var grid = Post("SelectAjax");
            var rows = new DiscountRepository().ListAllDiscountTypes();
            Assert.Equal(rows.Count, grid.Total);
            // Both sides are sorted before comparing, so the grid's order does not matter, but
            // missing or duplicated codes do.
            Assert.Equal(rows.Select(r => r.DiscountType_code).OrderBy(c => c), grid.Rows.Select(r => (string)r["DiscountType_code"]).OrderBy(c => c));
        }

        [Fact]
        public void SaveAndDeleteOfAnUnknownCodeChangeNothing()
        {
            var before = Post("SelectAjax").Total;
            var code = NewCode();
            // An unknown code must leave the total unchanged, which holds only if nothing else
            // writes rows during the test.
            Assert.Equal(before, Post("SaveAjax", "code", code, "DiscountType_desc", "None").Total);
            Assert.Equal(before, Post("DeleteAjax", "code", code).Total);
            Assert.Null(Stored(code));
        }

        [Fact]
        public void ThePagesScriptAndStylesheetLinksResolve()
        {
            var page = Get("/DiscountType");
            var script = Regex.Match(page, "<script src=\"(/Scripts/[^\"]+)\"").Groups[1].Value;
            var css = Regex.Match(page, "<link href=\"(/Content/css/[^\"]+)\"").Groups[1].Value;
            Assert.Contains("DeleteAjax", Get(script));
            Assert.NotEmpty(Get(css));
        }
    }
}
