/*
 * Site builds the shared test site. It copies src into a fresh temp root, runs start.sh on a free
 * loopback port, waits until the login page answers and seeds the login rows. On disposal it kills
 * the server and deletes the root. Browser wraps an HttpClient that keeps cookies and never
 * follows redirects, and its Post first fetches the form so that hidden fields go back with the
 * posted values. Page captures status, Location and body and pulls inputs and DataGrid tables out
 * of the HTML with regular expressions. Rows and RowsOf read and write the databases under the
 * root directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

namespace talsatia.Tests
{
	/// <summary>
	/// xUnit gives one Site instance to every test class marked with this collection, and runs
	/// those tests one after another against the same server and data.
	/// </summary>
	[CollectionDefinition("site")]
	public class SiteCollection : ICollectionFixture<Site> { }

	// A copy of the built site with fresh databases, served by start.sh on a free loopback port.
	public class Site : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), "talsatia-" + Guid.NewGuid().ToString("N"));
		public readonly Uri Address;
		readonly Process server;

		public Site()
		{
			var repo = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binary's folder until it finds one holding start.sh. Trimming
			// the trailing slash makes GetDirectoryName drop a whole level each time.
			while (!File.Exists(Path.Combine(repo, "start.sh")))
				repo = Path.GetDirectoryName(repo.TrimEnd('/'));
			var src = Path.Combine(repo, "src");
			// Leaves out .mdb files and obj folders.
			foreach (var file in Directory.GetFiles(src, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith(".mdb") && !f.Contains("/obj/")))
			{
				var target = Root + file.Substring(src.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(file, target);
			}
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// Port 0 lets the OS pick a free port. The listener is stopped at once so the server
			// can bind that port.
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			Address = new Uri("http://127.0.0.1:" + port + "/");
			var start = new ProcessStartInfo("bash", "start.sh " + port + " " + Root) { WorkingDirectory = repo, UseShellExecute = false };
			start.EnvironmentVariables["NOBUILD"] = "1";
			server = Process.Start(start);
			// Polls every half second for up to two minutes. A failed connection surfaces as an
			// AggregateException from .Result and is swallowed only before the deadline; after the
			// deadline the loop breaks or the exception propagates.
			for (var until = DateTime.Now.AddMinutes(2); ; Thread.Sleep(500))
				try
				{
					if (new Browser(this).Get("manage/login.aspx").Status == HttpStatusCode.OK || DateTime.Now > until)
						break;
				}
				catch (AggregateException) when (DateTime.Now < until) { }
			// Runs once the server answers, and gives the default logins that the SignedIn helpers
			// use.
			Rows("insert into csuser (uid,pass) values (?,?)", "zhangsan", Hash("secret"));
			Rows("insert into cs_gladmin (adminid,pword) values (?,?)", "admin", Hash("secret"));
			RowsOf("jiameng/zhaopin.mdb", "insert into [admin] (admin,pwd) values (?,?)", "jmadmin", Hash("secret"));
		}

		// FormsAuthentication's MD5: upper-case hex
		public static string Hash(string password)
		{
			using (var md5 = MD5.Create())
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(password)).Select(b => b.ToString("X2")));
		}

		public List<string[]> Rows(string sql, params object[] values) { return RowsOf("talsatia.mdb", sql, values); }

		/// <summary>
		/// Binds values to "?" by position, runs any statement through ExecuteReader and returns
		/// each row as strings, with null becoming "". An insert returns an empty list.
		/// </summary>
		public List<string[]> RowsOf(string database, string sql, params object[] values)
		{
			using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Root, database)))
			using (var command = new SqliteCommand(sql, connection))
			{
				connection.Open();
				foreach (var value in values)
					command.Parameters.Add(new SqliteParameter { Value = value });
				var rows = new List<string[]>();
				using (var reader = command.ExecuteReader())
					while (reader.Read())
						rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString()).ToArray());
				return rows;
			}
		}

		public void Dispose()
		{
			// Stops the start.sh process, waits up to 30 seconds for it to exit, then deletes the
			// copied root.
			Process.Start("kill", server.Id.ToString()).WaitForExit();
			server.WaitForExit(30000);
			Directory.Delete(Root, true);
		}
	}

	// Keeps its cookies and follows no redirect, so that each answer can be checked.
	public class Browser
	{
		readonly HttpClient http;

		public Browser(Site site)
		{
			http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = site.Address };
		}

		public Page Get(string path) { return new Page(http.GetAsync(path).Result); }

		// Opens the form and posts it back with its hidden and text fields, the "name=value" fields given and the button pressed.
		public Page Post(string path, string button, params string[] fields)
		{
			// The GET shares the cookie container, and its hidden fields, such as view state, go
			// back with the post.
			var values = Get(path).Fields();
			foreach (var field in fields)
				values[field.Substring(0, field.IndexOf('='))] = field.Substring(field.IndexOf('=') + 1);
			// Sending the button's name makes ASP.NET treat that button as the one clicked.
			values[button] = button;
			return new Page(http.PostAsync(path, new FormUrlEncodedContent(values)).Result);
		}
	}

	public class Page
	{
		public readonly HttpStatusCode Status;
		public readonly string Location;
		public readonly string Html;

		public Page(HttpResponseMessage response)
		{
			Status = response.StatusCode;
			// Null when the response carries no redirect, which the tests read as the form coming
			// back instead.
			Location = response.Headers.Location == null ? null : response.Headers.Location.ToString();
			Html = response.Content.ReadAsStringAsync().Result;
		}

		public Dictionary<string, string> Fields()
		{
			var fields = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(Html, "<input ([^>]*)>"))
			{
				// Only double-quoted name="value" attributes are read, and values are HTML-decoded
				// so they compare equal to plain strings. Every input on the page must carry a
				// type, and hidden and text inputs must carry a name.
				var attributes = Regex.Matches(input.Groups[1].Value, "(\\w+)=\"([^\"]*)\"").Cast<Match>().ToDictionary(a => a.Groups[1].Value, a => WebUtility.HtmlDecode(a.Groups[2].Value));
				if (attributes["type"] == "hidden" || attributes["type"] == "text")
					fields[attributes["name"]] = attributes.ContainsKey("value") ? attributes["value"] : "";
			}
			return fields;
		}

		// The rendered table of a DataGrid
		public string Grid(string id) { return Regex.Match(Html, "id=\"" + id + "\"[\\s\\S]*?</table>").Value; }
	}
}
