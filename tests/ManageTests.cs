/*
 * Exercises the customer panel end to end. Each test signs in through the login form with a fresh
 * Browser, posts forms with Browser.Post, then checks the redirect target, the page text or the
 * rows written to talsatia.mdb through Site.Rows. Tests that change a password or profile insert
 * their own customer first, so the customer seeded by Site keeps its password for every other test
 * in the collection. Posted names are page control names while asserted names are column names,
 * and several differ, such as usernamez against namez and addressz against dizhiz.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace talsatia.Tests
{
	// The customer control panel, src/manage
	[Collection("site")]
	public class ManageTests
	{
		readonly Site site;

		public ManageTests(Site site) { this.site = site; }

		/// <summary>
		/// Defaults to the customer Site seeds with password secret. A login that does not redirect
		/// to the panel index fails the test here.
		/// </summary>
		Browser SignedIn(string uid = "zhangsan", string password = "secret")
		{
			var browser = new Browser(site);
			Assert.EndsWith("/manage/index.aspx", browser.Post("manage/login.aspx", "btnLogin", "userid=" + uid, "userpwd=" + password).Location);
			return browser;
		}

		[Fact]
		public void Login_opens_the_panel_for_the_right_password_only()
		{
			var browser = new Browser(site);
			// The failure cases share one browser and come before success. The post with an empty
			// password must show only the missing-password prompt and not the unknown-account
			// message, so the empty check runs before the account lookup.
			Assert.Contains("此用户帐号不存在", browser.Post("manage/login.aspx", "btnLogin", "userid=nobody", "userpwd=secret").Html);
			Assert.Contains("对不起,你输入的密码有错误", browser.Post("manage/login.aspx", "btnLogin", "userid=zhangsan", "userpwd=wrong").Html);
			var empty = browser.Post("manage/login.aspx", "btnLogin", "userid=nobody", "userpwd=");
			Assert.Contains("请输入密码", empty.Html);
			Assert.DoesNotContain("此用户帐号不存在", empty.Html);
			Assert.EndsWith("/manage/index.aspx", browser.Post("manage/login.aspx", "btnLogin", "userid=zhangsan", "userpwd=secret").Location);
			Assert.Contains("main.aspx", browser.Get("manage/index.aspx").Html);
		}
		[Fact]
		public void Panel_names_the_customer_and_sends_visitors_to_login()
		{
			var visitor = new Browser(site);
			// Signed-out visitors get a message on left.aspx rather than a redirect, whereas every
			// page in the list must redirect to login.
			Assert.Contains("用户未登陆", visitor.Get("manage/left.aspx").Html);
			foreach (var page in new[] { "domsq", "hostsq", "mailsq", "sitesq", "zhuji_taocan", "domimport", "webtg_163sq", "webtg_baidusq", "webtg_googlesq", "webtg_sinasq", "webtg_sohusq", "hostgl", "mailgl", "sup", "zilxg", "pwdxg" })
				Assert.EndsWith("/manage/login.aspx", visitor.Get("manage/" + page + ".aspx").Location);
			Assert.Contains(">zhangsan<", SignedIn().Get("manage/left.aspx").Html);
		}

		[Fact]
		public void Logout_ends_the_session()
		{
			var browser = SignedIn();
			// After logout, both ways of handling a signed-out visitor must come back: the message
			// on left.aspx and the redirect from an order page.
			Assert.EndsWith("/manage/login.aspx", browser.Get("manage/logout.aspx").Location);
			Assert.Contains("用户未登陆", browser.Get("manage/left.aspx").Html);
			Assert.EndsWith("/manage/login.aspx", browser.Get("manage/domsq.aspx").Location);
		}

		[Fact]
		public void Password_change_needs_the_old_password_and_the_new_one_twice()
		{
			site.Rows("insert into csuser (uid,pass) values (?,?)", "lisi", Site.Hash("old1"));
			var browser = SignedIn("lisi", "old1");
			Assert.Contains("旧密码错误", browser.Post("manage/pwdxg.aspx", "Butpwdxg", "pwdold=bad", "pwdnew=new12", "pwdnew_a=new12").Html);
			// A mismatched repeat is answered with a 200 page carrying a message, not a redirect.
			// The success case comes last, so the two failed posts run against the old password.
			var mismatch = browser.Post("manage/pwdxg.aspx", "Butpwdxg", "pwdold=old1", "pwdnew=new12", "pwdnew_a=new13");
			Assert.Equal(HttpStatusCode.OK, mismatch.Status);
			Assert.Contains("两次输入的新密码不一致", mismatch.Html);
			Assert.EndsWith("/manage/xg_cg.aspx", browser.Post("manage/pwdxg.aspx", "Butpwdxg", "pwdold=old1", "pwdnew=new12", "pwdnew_a=new12").Location);
			// The stored column must hold Site.Hash of the new password. Signing in with it
			// afterwards proves the login reads that same column.
			Assert.Equal(Site.Hash("new12"), site.Rows("select pass from csuser where uid=?", "lisi").Single()[0]);
			SignedIn("lisi", "new12");
		}

		/// <summary>
		/// controls and values are parallel arrays of 19 entries each, index for index. The order
		/// of values also matches the column order of the select in the profile test below.
		/// </summary>
		static readonly string[] controls = { "email", "sex", "age", "orgz", "orge", "usernamez", "usernamee", "govz", "gove", "shengz", "shenge", "cityz", "citye", "addressz", "addresse", "postnumber", "tel", "oicq", "fax" };
		static readonly string[] values = { "ww@example.cn", "女", "30", "某公司", "Some Co", "王五", "Wang Wu", "中国", "China", "北京", "Beijing", "北京市", "Beijing City", "长安街1号", "1 Changan St", "100000", "010-12345678", "12345", "010-87654321" };

		[Fact]
		public void Profile_saves_every_field_and_opens_filled_from_the_row()
		{
			site.Rows("insert into csuser (uid,pass) values (?,?)", "wangwu", Site.Hash("secret"));
			var browser = SignedIn("wangwu");
			var saved = browser.Post("manage/zilxg.aspx", "btnSubmit", controls.Zip(values, (c, v) => c + "=" + v).ToArray());
			Assert.EndsWith("/manage/xg_cg.aspx", saved.Location);
			// Assert.Equal compares the single row's string array with values element by element.
			// The select list must therefore follow the controls order even where column names
			// differ.
			Assert.Equal(values, site.Rows("select email,sex,age,orgz,orge,namez,namee,govz,gove,shengz,shenge,cityz,citye,dizhiz,dizhie,postnumber,tel,oicq,fax from csuser where uid=?", "wangwu").Single());
			var form = browser.Get("manage/zilxg.aspx");
			Assert.Contains(">wangwu<", form.Html);
			// sex is a dropdown, so it is checked through its selected option. Fields reads only
			// text and hidden inputs, which is why the loop below skips sex.
			Assert.Contains("<option selected=\"selected\" value=\"女\">", form.Html);
			var fields = form.Fields();
			foreach (var i in Enumerable.Range(0, controls.Length).Where(i => controls[i] != "sex"))
				Assert.Equal(values[i], fields[controls[i]]);
		}

		[Fact]
		public void Profile_refuses_an_empty_or_malformed_field()
		{
			site.Rows("insert into csuser (uid,pass,email) values (?,?,?)", "zhaoliu", Site.Hash("secret"), "zl@example.cn");
			var browser = SignedIn("zhaoliu");
			// Each bad field is appended after the full valid profile. Post writes fields in order
			// into a dictionary, so the appended bad value replaces the good one with the same
			// name.
			var profile = controls.Zip(values, (c, v) => c + "=" + v);
			// The cases are an empty email, a malformed email, a non-numeric age, a four-digit
			// postcode against the six-digit valid one, and a 51-character city. A null Location
			// means the page came back without redirecting, which counts as a refusal.
			foreach (var field in new[] { "email=", "email=not-an-address", "age=thirty", "postnumber=1000", "cityz=" + new string('城', 51) })
				Assert.Null(browser.Post("manage/zilxg.aspx", "btnSubmit", profile.Concat(new[] { field }).ToArray()).Location);
			// The email still matches the seeded value, so none of the five refused posts wrote to
			// the row.
			Assert.Equal("zl@example.cn", site.Rows("select email from csuser where uid=?", "zhaoliu").Single()[0]);
		}

		[Theory]
		[InlineData("domsq", "btnSubmit", "csgood", "dom=order.cn&nians=3年", "dom,domnian")]
		[InlineData("hostsq", "Button", "csgood", "hostdom=host.cn&zjDownList=企业型主机 1G&nians=2年", "hostdom,host,hostnian")]
		[InlineData("mailsq", "Button", "csgood", "maildom=mail.cn&mlDownList=企业邮局 50用户&nians=5年", "maildom,mail,mailnian")]
		[InlineData("sitesq", "Button", "csgood", "siteliuyan=做一个商城&siteDownList=豪华型网站", "sitesm,site")]
		[InlineData("zhuji_taocan", "Button", "csgood", "tcdom=taocan.cn&zjtaocanDownList=套餐B：域名+300M主机+企业邮局&nians=2年", "taocandom,taocan,taocannian")]
		[InlineData("domimport", "Button", "csgood", "impdom=import.cn&impDownList=企业邮局", "impdom,impzhuji")]
		[InlineData("webtg_163sq", "Button", "cswebtuig", "w163webname=网易站&w163webwz=www.163.cn&w163webms=描述&w163kwords=词&w163type=快速登录&w163weblb=电脑网络", "w163webname,w163webwz,w163webms,w163kwords,w163type,w163feilei")]
		[InlineData("webtg_baidusq", "Button", "cswebtuig", "baidu_wz=www.baidu.cn&baidu_gsname=百度客户&baiducz=3000元", "baiduwz,baidugsname,baiducz")]
		[InlineData("webtg_googlesq", "Button", "cswebtuig", "googlewebtitle=标题&googlewebmiaos1=一&googlewebmiaos2=二&googlewebwz1=a.cn&googlewebwz2=b.cn&googleadword=词&googleadtime=一个月&googleqita=无&fanwei=全球", "googlewebtitle,googlewebms1,googlewebms2,googlewebwz1,googlewebwz2,googleadword,googleadtime,googleqita,googletype")]
		[InlineData("webtg_sinasq", "Button", "cswebtuig", "sinawebwz=www.sina.cn&sinawebname=新浪站&sinawebsm=说明&sinawordz=中文&sinaworde=english&sinawebcity=上海&sinaguanj=关键&sinayears=2&sinatype=竞价排名&sinagudingtype=前三位&sinajingjiacz=3000元&sinamulu=生活服务", "sinawebwz,sinawebname,sinawebsm,sinawebwordz,sinawebworde,sinacity,sinakwords,sinayears,sinatype,sinagudingtype,sinajingjiacz,sinamulu")]
		[InlineData("webtg_sohusq", "Button", "cswebtuig", "sohuwebwz=www.sohu.cn&sohuwebname=搜狐站&sohukwords=主&sohuwebsm=说明&sohukwordf=辅&sohumulu=目录&sohucity=广州&sohutype=固定排名", "sohuwebwz,sohuwebname,sohukwords,sohuwebsm,sohukwordsf,sohumulu,sohucity,sohutype")]
		[InlineData("sup", "Button", "cswenti", "wentt=无法登录&wentb=登录时提示错误", "wentt,wentb")]
		public void Request_is_stored_for_the_customer(string page, string button, string table, string fields, string columns)
		{
			// fields lists name=value pairs joined by &, in the same order as columns, so the nth
			// value lines up with the nth column.
			var pairs = fields.Split('&');
			Assert.EndsWith("/manage/m_s.aspx", SignedIn().Post("manage/" + page + ".aspx", button, pairs).Location);
			// For example, "dom,domnian" gives " and dom=? and domnian=?", and values becomes the
			// uid, order.cn and 3年. The row must also have a sendtime.
			var where = string.Concat(columns.Split(',').Select(c => " and " + c + "=?"));
			var values = new object[] { "zhangsan" }.Concat(pairs.Select(p => p.Substring(p.IndexOf('=') + 1))).ToArray();
			// Single requires exactly one matching row for this customer with every posted value
			// stored in its column.
			Assert.Single(site.Rows("select uid from " + table + " where uid=? and sendtime is not null" + where, values));
		}

		[Fact]
		public void Support_question_needs_a_title_and_a_body()
		{
			var browser = SignedIn();
			Assert.Contains("请输入问题标题", browser.Post("manage/sup.aspx", "Button", "wentt=", "wentb=内容").Html);
			Assert.Contains("请输入问题内容", browser.Post("manage/sup.aspx", "Button", "wentt=标题", "wentb=").Html);
			// Neither rejected post may leave a row with the submitted title or body.
			Assert.Empty(site.Rows("select uid from cswenti where wentb='内容' or wentt='标题'"));
		}

		[Fact]
		public void Control_panel_jumps_go_to_the_domain_entered()
		{
			var browser = SignedIn();
			Assert.Equal("http://cp.example.cn/", browser.Post("manage/hostgl.aspx", "Button", "dom=example.cn").Location);
			Assert.Equal("http://mail.example.cn/", browser.Post("manage/mailgl.aspx", "Button", "dom=example.cn").Location);
		}
	}
}
