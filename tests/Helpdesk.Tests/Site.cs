using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Helpdesk.Tests
{
    // The running site: its URL, and its database for the rows that screens outside this code keep.
    public static class Site
    {
        public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
        public static readonly string Dir = Environment.GetEnvironmentVariable("SITE_DIR") ?? "../../../../../src";

        // Sent the way the page's jQuery calls are.
        private static readonly HttpClient Client = new HttpClient { DefaultRequestHeaders = { { "X-Requested-With", "XMLHttpRequest" } } };

        public static string GetText(string path)
        {
            var response = Client.GetAsync(Url + path).Result;
            Assert.True(response.IsSuccessStatusCode, path + " answered " + (int)response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public static JsonElement Get(string path) => JsonDocument.Parse(GetText(path)).RootElement;

        public static JsonElement Post(string path, params (string Name, string Value)[] form)
        {
            var content = new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
            var response = Client.PostAsync(Url + path, content).Result;
            return JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement;
        }

        public static long Insert(string sql, params (string Name, object Value)[] parameters)
        {
            using var connection = new SqliteConnection("Data Source=" + Path.Combine(Dir, "App_Data", "helpdesk.db"));
            connection.Open();
            using var command = new SqliteCommand(sql + "; SELECT last_insert_rowid();", connection);
            foreach (var p in parameters)
                command.Parameters.AddWithValue(p.Name, p.Value);
            return (long)command.ExecuteScalar();
        }
    }
}
