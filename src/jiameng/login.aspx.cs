/*
 * Checks an administrator name and password against the [admin] table of zhaopin.mdb. On a match
 * it records the name in session under "jmadmin", which is the key admin.aspx tests. The click
 * handler runs only after the page validators pass, then hashes the typed password, reads the
 * stored hash for the typed name and compares the two strings. Either failure keeps the visitor on
 * this page with a message in Msg, and success redirects to admin.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Data.OleDb;


namespace talsatia.jiameng
{
	/// <summary>
	/// login 的摘要说明。
	/// </summary>
	public class login : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Msg;
		protected System.Web.UI.WebControls.TextBox userid;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_userid01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_userid02;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_userid03;
		protected System.Web.UI.WebControls.TextBox userpwd;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_pwd;
		protected System.Web.UI.WebControls.Button btnLogin;
		private OleDbCommand mycommand;
		private OleDbDataReader rs;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			InitializeComponent();
			base.OnInit(e);
			
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{   
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void btnLogin_Click(object sender, System.EventArgs e)
		{       
			
			if (Page.IsValid)
			{
				// HashPasswordForStoringInConfigFile returns the MD5 digest as 32 uppercase hex
				// characters, and the comparison below is an exact string match, so the pwd column
				// must hold hashes in that same form.
				string mypwd = FormsAuthentication.HashPasswordForStoringInConfigFile(userpwd.Text,"md5");
				OleDbConnection myconn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("zhaopin.mdb"));
				myconn.Open();
				// OleDb binds parameters by position, not by name, so the single parameter added
				// next fills the one ? placeholder.
				mycommand=new OleDbCommand("select pwd from [admin] where admin=?",myconn);
				mycommand.Parameters.Add(new OleDbParameter("@admin",userid.Text));
				rs=mycommand.ExecuteReader();
				if (!rs.Read())  //如果此用户不存在
				{ 
					myconn.Close();
					Msg.Text="只有相关人员才能进入,请确定你的身份";
				}
				else
					if (mypwd != rs.GetValue(0).ToString() ) //如果此用户存在，看密码是否正确
					{
						myconn.Close();
						Msg.Text="对不起,你输入有错误,如果一直出现这样的问题,请与管理员联系";
					}
					else
					{    myconn.Close();
						
						Session["jmadmin"]=userid.Text;
						Session["jmadminpwd"]=userpwd.Text;
						Response.Redirect("admin.aspx");
						rs.Close();
						mycommand.Dispose();
						myconn.Close();
						myconn.Dispose();
					}
			}
		}
		
	}
}
