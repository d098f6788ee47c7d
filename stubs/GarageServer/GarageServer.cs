// Stand-in for the garage operator's web server (garage.example:8888), which can't be had here. It answers
// remote?api_key=KEY[&page=N] with the HTML table of that key's garages that ApiService reads, a few rows a page,
// and remote/open?id=ID&api_key=KEY by opening that key's garage. Keys and garages come from garages.txt.
using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace MelteBex.Stubs
{
    public static class GarageServer
    {
        const int PageSize = 3;

        public static WebApplication Start(string url)
        {
            var garages = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "garages.txt"))
                .Select(line => line.Split(';'))
                .ToLookup(fields => fields[0], fields => (Id: int.Parse(fields[1]), Name: fields[2]));

            var builder = WebApplication.CreateBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            app.Urls.Add(url);

            app.MapGet("/remote", (string api_key, int? page) =>
            {
                var html = "<html><body>";
                if (garages.Contains(api_key ?? ""))
                {
                    var number = page ?? 1;
                    var key = WebUtility.HtmlEncode(api_key);
                    var rows = garages[api_key].Skip((number - 1) * PageSize).Take(PageSize).Select(garage =>
                        $"<tr><td><a href=\"/remote/door?id={garage.Id}&amp;api_key={key}\">Öffnen</a></td><td>{WebUtility.HtmlEncode(garage.Name)}</td></tr>");
                    html += "<table class=\"items table-all kv-grid-table table table-hover table-striped kv-table-wrap\"><tbody>"
                        + string.Concat(rows) + "</tbody></table>";
                    if (garages[api_key].Count() > number * PageSize)
                        html += $"<ul class=\"pagination\"><li class=\"next\"><a href=\"/remote?api_key={key}&amp;page={number + 1}\">&raquo;</a></li></ul>";
                }
                return Results.Content(html + "</body></html>", "text/html");
            });

            app.MapGet("/remote/open", (int id, string api_key) =>
            {
                var garage = garages[api_key ?? ""].FirstOrDefault(g => g.Id == id);
                if (garage.Name == null)
                {
                    Console.WriteLine($"Garage {id} refused for API key {api_key}");
                    return Results.StatusCode(403);
                }
                Console.WriteLine($"Garage {id} ({garage.Name}) opened for API key {api_key}");
                return Results.Text("OK");
            });

            app.Start();
            return app;
        }

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080").WaitForShutdown();
        }
    }
}
