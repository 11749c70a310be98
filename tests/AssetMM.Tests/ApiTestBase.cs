/*
 * Builds the test fixture. The constructor makes a temporary folder, runs the schema script into a
 * SQLite file there and wires an HttpClient to the server. Dispose removes all of it. Get, Post
 * and PostOk turn failed calls into assertion failures that include the response body. Tests run
 * one at a time because the constructor sets DataDirectory for the whole AppDomain, which
 * concurrent tests would overwrite for each other.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssetMM.Tests
{
    // Each test gets a fresh database made from src/App_Data/AssetMM.sql and calls the API as the
    // site joins it: WebApiConfig.Register on an in-memory HttpServer.
    public abstract class ApiTestBase : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) gives each test instance its own folder
        /// name.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "assetmm-" + Guid.NewGuid().ToString("N"));
        private readonly HttpServer server;
        protected readonly HttpClient Client;

        protected ApiTestBase()
        {
            Directory.CreateDirectory(folder);
            // A connection string that uses |DataDirectory| now resolves into this test's folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            var schema = File.ReadAllText(Path.Combine(RepoRoot(), "src", "App_Data", "AssetMM.sql"));
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "AssetMM.db")))
            {
                connection.Open();
                using (var command = new SqliteCommand(schema, connection))
                    command.ExecuteNonQuery();
            }
            // Error responses then carry exception detail, which the assertion messages below
            // print.
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            server = new HttpServer(config);
            Client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/") };
        }

        private static string RepoRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one folder at a time. TrimEnd is needed because GetDirectoryName of "/x/bin/"
            // returns "/x/bin" and would never climb.
            while (!File.Exists(Path.Combine(dir, "AssetMM.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        protected JArray Get(string url)
        {
            var response = Client.GetAsync(url).Result;
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, url + ": " + body);
            // The body must be a JSON array; an object or error body makes JArray.Parse throw.
            return JArray.Parse(body);
        }

        protected HttpResponseMessage Post(string url, object body = null)
        {
            // A null body sends empty content and a string is sent as raw JSON. Anything else is
            // serialized, so new { ItemID = "A-1" } becomes {"ItemID": "A-1"}.
            var json = body == null ? "" : body as string ?? JObject.FromObject(body).ToString();
            return Client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json")).Result;
        }

        protected void PostOk(string url, object body = null)
        {
            var response = Post(url, body);
            Assert.True(response.IsSuccessStatusCode, url + ": " + response.StatusCode + " " + (response.Content == null ? "" : response.Content.ReadAsStringAsync().Result));
        }

        public void Dispose()
        {
            Client.Dispose();
            server.Dispose();
            // Pooled connections can keep the database file open, so the pools are cleared first.
            // A folder that still cannot be deleted is left behind rather than failing the test.
            SqliteConnection.ClearAllPools();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
