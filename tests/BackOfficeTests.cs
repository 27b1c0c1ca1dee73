/*
 * Drives the back offices and the franchise admin through real HTTP requests against the one
 * shared Site. Each test makes its own Browser, so cookies and sessions never leak between tests.
 * Tests seed rows straight into the databases with Site.Rows or RowsOf, sign in through the login
 * form, then check redirects, grid contents or stored values. Because the collection shares one
 * running site and its data, rows inserted by one test stay visible to later ones, so most
 * assertions look for the test's own marked values rather than exact counts.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace talsatia.Tests
{
	// The back offices (src/velreria, src/manageadmin) and the franchise admin (src/jiameng)
	[Collection("site")]
	public class BackOfficeTests
	{
		readonly Site site;

		public BackOfficeTests(Site site) { this.site = site; }

		/// <summary>
		/// Posts the login form and requires a redirect ending in part/landing, so a failed sign-in
		/// fails the calling test right here. The defaults match the admin row that Site seeds.
		/// </summary>
		Browser SignedIn(string part, string landing = "index.aspx", string admin = "admin", string password = "secret")
		{
			var browser = new Browser(site);
			Assert.EndsWith("/" + part + "/" + landing, browser.Post(part + "/login.aspx", "btnLogin", "userid=" + admin, "userpwd=" + password).Location);
			return browser;
		}

		[Theory]
		[InlineData("velreria", "index.aspx", "admin")]
		[InlineData("manageadmin", "index.aspx", "admin")]
		[InlineData("jiameng", "admin.aspx", "jmadmin")]
		public void Login_admits_only_its_admins(string part, string landing, string admin)
		{
			var browser = new Browser(site);
			var login = part + "/login.aspx";
			// The rejections share one browser and come before the good login: an id with no admin
			// row, a known id with a wrong password, and an empty id. The empty id must show only
			// its own prompt and not the first message, so the empty check runs before the lookup.
			Assert.Contains("只有相关人员才能进入,请确定你的身份", browser.Post(login, "btnLogin", "userid=nobody", "userpwd=secret").Html);
			Assert.Contains("对不起,你输入有错误", browser.Post(login, "btnLogin", "userid=" + admin, "userpwd=wrong").Html);
			var empty = browser.Post(login, "btnLogin", "userid=", "userpwd=secret");
			Assert.Contains("请输入帐号", empty.Html);
			Assert.DoesNotContain("只有相关人员", empty.Html);
			SignedIn(part, landing, admin);
		}

		[Theory]
		[InlineData("velreria")]
		[InlineData("manageadmin")]
		public void Orders_list_each_kind_in_its_grid(string part)
		{
			// A signed-out request must bounce to login, checked before any rows are seeded.
			Assert.EndsWith("/" + part + "/login.aspx", new Browser(site).Get(part + "/goodlist.aspx").Location);
			// Inserts one csgood row per order kind, with only that kind's column filled, so the
			// value part-column shows which grid it lands in. For example, impdom is expected in
			// mailGrid, not in a grid of its own.
			foreach (var column in new[] { "dom", "host", "mail", "impdom", "site", "taocan" })
				site.Rows("insert into csgood (uid," + column + ") values (?,?)", "lister", part + "-" + column);
			var page = SignedIn(part).Get(part + "/goodlist.aspx");
			Assert.Contains(part + "-dom", page.Grid("domGrid"));
			// Grid cuts from the id to the next closing table tag, so this proves the host row
			// stays out of the domain grid.
			Assert.DoesNotContain(part + "-host", page.Grid("domGrid"));
			Assert.Contains(part + "-host", page.Grid("hostGrid"));
			Assert.Contains(part + "-mail", page.Grid("mailGrid"));
			Assert.Contains(part + "-impdom", page.Grid("mailGrid"));
			Assert.Contains(part + "-site", page.Grid("siteGrid"));
			Assert.Contains(part + "-taocan", page.Grid("taocanGrid"));
		}

		[Fact]
		public void Customer_list_shows_every_customer()
		{
			Assert.EndsWith("/velreria/login.aspx", new Browser(site).Get("velreria/userlist.aspx").Location);
			site.Rows("insert into csuser (uid,email) values (?,?)", "listed", "listed@example.cn");
			var grid = SignedIn("velreria").Get("velreria/userlist.aspx").Grid("usrGrid");
			// Compares against every csuser row, including rows seeded by earlier tests. Each uid
			// is wrapped in > and < so it must appear as a whole cell text.
			foreach (var row in site.Rows("select uid from csuser"))
				Assert.Contains(">" + row[0] + "<", grid);
			Assert.Contains("listed@example.cn", grid);
		}

		[Fact]
		public void Admin_password_change_needs_the_old_password()
		{
			// Seeds a separate admin so that changing its password leaves the shared admin row
			// usable by other tests.
			site.Rows("insert into cs_gladmin (adminid,pword) values (?,?)", "keeper", Site.Hash("old1"));
			var browser = SignedIn("velreria", "index.aspx", "keeper", "old1");
			Assert.Contains("旧密码错误", browser.Post("velreria/changepwd.aspx", "Butpwdxg", "pwdold=bad", "pwdnew=new12", "pwdnew_a=new12").Html);
			Assert.EndsWith("/velreria/xg_cg.aspx", browser.Post("velreria/changepwd.aspx", "Butpwdxg", "pwdold=old1", "pwdnew=new12", "pwdnew_a=new12").Location);
			Assert.Equal(Site.Hash("new12"), site.Rows("select pword from cs_gladmin where adminid=?", "keeper").Single()[0]);
			SignedIn("velreria", "index.aspx", "keeper", "new12");
		}

		[Theory]
		[InlineData("velreria")]
		[InlineData("manageadmin")]
		public void Logout_ends_the_admin_session(string part)
		{
			var browser = SignedIn(part);
			// The OK before logout proves that the later redirect comes from the ended session,
			// not from never having signed in.
			Assert.Equal(HttpStatusCode.OK, browser.Get(part + "/goodlist.aspx").Status);
			Assert.EndsWith("/" + part + "/login.aspx", browser.Get(part + "/logout.aspx").Location);
			Assert.EndsWith("/" + part + "/login.aspx", browser.Get(part + "/goodlist.aspx").Location);
		}

		[Fact]
		public void Manageadmin_menu_opens_its_pages()
		{
			var browser = SignedIn("manageadmin");
			var menu = browser.Get("manageadmin/index.aspx").Html;
			foreach (var page in new[] { "goodlist", "addadmin", "admingl", "logout" })
				Assert.Contains("href=\"" + page + ".aspx\"", menu);
			Assert.Contains("添加管理员", browser.Get("manageadmin/addadmin.aspx").Html);
			Assert.Contains("管理员管理", browser.Get("manageadmin/admingl.aspx").Html);
		}

		[Fact]
		public void Franchise_users_are_listed_for_its_admin_only()
		{
			// The franchise area has its own database file, so the seed goes through RowsOf with
			// that path.
			site.RowsOf("jiameng/zhaopin.mdb", "insert into [user] (username,email) values (?,?)", "jmuser", "jm@example.cn");
			Assert.EndsWith("/jiameng/login.aspx", new Browser(site).Get("jiameng/admin.aspx").Location);
			var grid = SignedIn("jiameng", "admin.aspx", "jmadmin").Get("jiameng/admin.aspx").Grid("usrGrid");
			Assert.Contains(">jmuser<", grid);
			Assert.Contains("jm@example.cn", grid);
		}
	}
}
