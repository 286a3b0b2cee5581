/*
 * Gives the tests two ways into the running site. HTTP calls go to its URL with the
 * X-Requested-With header, so the controller treats them as ajax and reports exceptions as JSON.
 * Rows are also inserted straight into its SQLite file. Get, Post and PostUser parse replies as
 * JSON, and AddUser and FindUser work through the AddUser and GetUser actions. The assembly
 * attribute runs test classes one at a time, because they all share one site and one database.
 */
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
        /// <summary>
        /// The default climbs from the test output folder to src; both the database file and the
        /// mail folder are found under it.
        /// </summary>
        public static readonly string Dir = Environment.GetEnvironmentVariable("SITE_DIR") ?? "../../../../../src";

        // Sent the way the page's jQuery calls are.
        public static readonly HttpClient Client = new HttpClient { DefaultRequestHeaders = { { "X-Requested-With", "XMLHttpRequest" } } };

        public static string GetText(string path)
        {
            var response = Client.GetAsync(Url + path).Result;
            Assert.True(response.IsSuccessStatusCode, path + " answered " + (int)response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public static JsonElement Get(string path) => JsonDocument.Parse(GetText(path)).RootElement;

        public static JsonElement Post(string path, HttpContent content)
        {
            // Unlike GetText, Post does not check the status: the body is parsed whatever the
            // status, so a reply must be JSON, as OnException's ErrorMessage is.
            var response = Client.PostAsync(Url + path, content).Result;
            return JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement;
        }

        public static JsonElement Post(string path, params (string Name, string Value)[] form) =>
            Post(path, new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Name, f.Value))));

        // The Add/Edit form as the page posts it.
        public static JsonElement PostUser(string action, long rowid, string email, string name, long roleid, long groupid, long brandId) =>
            Post("/Admin/User/" + action, ("rowid", rowid.ToString()), ("userid", email), ("username", name), ("roleid", roleid.ToString()),
                ("groupid", groupid.ToString()), ("mobileno", "5551234"), ("isgrouphead", "2"), ("brand_id", brandId.ToString()));

        // Adds a user through the page's AddUser and returns its GetUser row.
        public static JsonElement AddUser(string email, string name, long roleid, long groupid, long brandId)
        {
            // A row id of 0 marks a new user. PostUser also sends mobileno 5551234 and isgrouphead
            // 2 for every user, which the tests check.
            var response = PostUser("AddUser", 0, email, name, roleid, groupid, brandId);
            Assert.False(response.TryGetProperty("ErrorMessage", out _), response.ToString());
            return FindUser(email);
        }

        /// <summary>
        /// Single throws unless exactly one listed user has this exact user_id.
        /// </summary>
        public static JsonElement FindUser(string email) =>
            Get("/Admin/User/GetUser").EnumerateArray().Single(u => u.GetProperty("user_id").GetString() == email);

        public static long Insert(string sql, params (string Name, object Value)[] parameters)
        {
            // Must be the same file the site's "Helpdesk" connection string opens, or the inserted
            // rows would be invisible to the controller.
            using var connection = new SqliteConnection("Data Source=" + Path.Combine(Dir, "App_Data", "helpdesk.db"));
            connection.Open();
            // last_insert_rowid returns the new row's rowid, which the tests use as the group_id
            // or brand_id.
            using var command = new SqliteCommand(sql + "; SELECT last_insert_rowid();", connection);
            foreach (var p in parameters)
                command.Parameters.AddWithValue(p.Name, p.Value);
            return (long)command.ExecuteScalar();
        }
    }
}
