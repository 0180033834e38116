// Stand-in for the shop's web API (the AlriRia server): serves its data folder (seeded from seed/) and stores uploads there; the device check is the licence server and always refuses.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace AlriRiaApi
{
    public static class Program
    {
        private static readonly object _storeLock = new object();
        private static readonly JsonSerializerOptions _indented = new JsonSerializerOptions { WriteIndented = true };
        private static readonly string[] _closedStatuses = { "Completed", "Cancelled" };

        public static void Main(string[] args)
        {
            Start(Environment.GetEnvironmentVariable("ALLAVAN_API_DATA") ?? Path.Combine(Path.GetTempPath(), "alriria-api"), args).WaitForShutdown();
        }

        /// <summary>
        /// Builds and starts the server on the urls given in args (--urls), over the data folder.
        /// </summary>
        public static WebApplication Start(string dataFolder, params string[] args)
        {
            string seed = Path.Combine(AppContext.BaseDirectory, "seed");
            if (!File.Exists(Path.Combine(dataFolder, "branches.json")))
            {
                foreach (string file in Directory.GetFiles(seed, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(dataFolder, Path.GetRelativePath(seed, file));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
            }

            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();

            JsonNode Branch(string branchId, string field, string value) => Read(dataFolder, "branches")?.AsArray()
                .FirstOrDefault(x => Same(x["branchId"], branchId) && Same(x[field], value));
            string Folder(string branchId, string secretKey) => Branch(branchId, "token", secretKey) == null ? null : Path.Combine(dataFolder, branchId);
            string QueryFolder(HttpRequest request) => Folder(request.Query["branchId"], request.Query["secretKey"]);

            app.MapGet("/api/ping", () => "ok");

            app.MapPost("/api/token", (JsonObject login) =>
            {
                var branch = Branch((string)login["branchId"], "passCode", (string)login["passCode"]);
                return branch == null
                    ? Results.Json(new { Success = false, Token = (string)null, FailText = "Unknown branch identifier or passcode." })
                    : Results.Json(new { Success = true, Token = (string)branch["token"], FailText = (string)null });
            });

            // The licence server: no device is ever validated here.
            app.MapPost("/api/devicecheck", () => Results.Json(new { Checked = false }));

            app.MapGet("/api/{kind}", (string kind, HttpRequest request) =>
            {
                string folder = QueryFolder(request);
                if (folder == null) return Results.Unauthorized();
                if (kind == "templates") return Results.Json(new[] { "*.npt", "*.npc" }.SelectMany(x => Directory.GetFiles(Path.Combine(folder, "templates"), x)).Select(Path.GetFileName));
                JsonNode data;
                lock (_storeLock) data = Read(folder, kind);
                if (data == null) return Results.NotFound();
                if (kind == "weborders") data = Filter(data, x => !_closedStatuses.Contains(x["Status"]?.ToString()));
                if (kind == "itemvariants") data = Filter(data, x => Same(x["ItemNumber"], request.Query["itemNumber"]));
                return Results.Content(data.ToJsonString(), "application/json");
            });

            app.MapGet("/api/{kind}/{name}", (string kind, string name, HttpRequest request) =>
            {
                string folder = QueryFolder(request);
                string path = folder == null ? null : Path.Combine(folder, kind, Path.GetFileName(name));
                return path != null && File.Exists(path) ? Results.Bytes(File.ReadAllBytes(path), "application/octet-stream") : Results.NotFound();
            });

            app.MapPost("/api/artworks", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                string folder = Folder(form["branchid"], form["secretkey"]);
                var file = form.Files["file"];
                if (folder == null || file == null) return Results.Unauthorized();
                string fileName = Path.GetFileName(file.FileName);
                Directory.CreateDirectory(Path.Combine(folder, "artworks"));
                using (var stream = File.Create(Path.Combine(folder, "artworks", fileName))) await file.CopyToAsync(stream);
                lock (_storeLock)
                {
                    var existing = Read(folder, "artworks")?.AsArray().FirstOrDefault(x => Same(x["fileName"], fileName));
                    var item = new JsonObject
                    {
                        ["id"] = (string)existing?["id"] ?? Guid.NewGuid().ToString(),
                        ["branchID"] = (string)form["branchid"],
                        ["fileName"] = fileName,
                        ["displayName"] = (string)form["displayname"],
                        ["createdByID"] = Guid.Empty.ToString(),
                        ["createdDate"] = (string)existing?["createdDate"] ?? DateTime.UtcNow.ToString("o"),
                        ["modifiedByID"] = Guid.Empty.ToString(),
                        ["modifiedDate"] = DateTime.UtcNow.ToString("o"),
                        ["modifiedByName"] = (string)form["macaddress"],
                        ["createdByName"] = (string)existing?["createdByName"] ?? (string)form["macaddress"],
                    };
                    Upsert(folder, "artworks", item, "fileName");
                    return Results.Content(item.ToJsonString(), "application/json");
                }
            });

            app.MapPost("/api/weborders/{reference}", (string reference, HttpRequest request) =>
            {
                string folder = QueryFolder(request);
                if (folder == null) return Results.Unauthorized();
                lock (_storeLock)
                {
                    var order = Read(folder, "weborders")?.AsArray().FirstOrDefault(x => Same(x["OrderReference"], reference));
                    if (order == null) return Results.NotFound();
                    order["Status"] = (string)request.Query["status"];
                    Upsert(folder, "weborders", order, "OrderReference");
                }
                return Results.Ok();
            });

            app.MapPost("/api/{kind}", async (string kind, HttpRequest request) =>
            {
                string folder = QueryFolder(request);
                if (folder == null) return Results.Unauthorized();
                var body = await JsonNode.ParseAsync(request.Body);
                lock (_storeLock)
                {
                    switch (kind)
                    {
                        case "users": Upsert(folder, kind, body, "localUserID"); break;
                        case "customers": foreach (var customer in body["Customers"].AsArray()) Upsert(folder, kind, customer, "Id"); break;
                        case "personalisations":
                        case "printerrormessages":
                        case "printrecords": Upsert(folder, kind, body, "Id"); break;
                        case "printerrors": Upsert(folder, kind, body, null); break;
                        case "orders":
                            string reference = $"SO{100001 + (Read(folder, kind)?.AsArray().Count ?? 0)}";
                            body["OrderReference"] = reference;
                            Upsert(folder, kind, body, null);
                            return Results.Text(reference);
                        default: return Results.NotFound();
                    }
                }
                return Results.Ok();
            });

            app.Start();
            return app;
        }

        private static bool Same(JsonNode node, string value) => string.Equals(node?.ToString(), value, StringComparison.OrdinalIgnoreCase);

        private static JsonNode Filter(JsonNode list, Func<JsonNode, bool> keep) => new JsonArray(list.AsArray().Where(keep).Select(x => x.DeepClone()).ToArray());

        private static JsonNode Read(string folder, string kind)
        {
            string path = Path.Combine(folder, kind + ".json");
            return File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)) : null;
        }

        /// <summary>
        /// Adds the item to the kind's list, replacing any item with the same key value (no key: always adds).
        /// </summary>
        private static void Upsert(string folder, string kind, JsonNode item, string key)
        {
            var list = Read(folder, kind)?.AsArray() ?? new JsonArray();
            foreach (var old in list.Where(x => key != null && Same(x[key], item[key]?.ToString())).ToList()) list.Remove(old);
            list.Add(item.DeepClone());
            File.WriteAllText(Path.Combine(folder, kind + ".json"), list.ToJsonString(_indented));
        }
    }
}
