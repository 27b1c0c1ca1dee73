/*
 * Authenticates a member against the [csuser] table. After the validators pass, the typed password
 * is hashed, the stored pass for the typed uid is read, and the two strings are compared. A
 * missing uid or a mismatch keeps the visitor here with a message in Msg. A match stores the uid
 * under "myuid" and the typed password under "mypwd", then redirects to index.aspx. The other
 * manage pages test "myuid", and pwdxg compares against "mypwd".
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

namespace talsatia.manage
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
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		private talsatia.manage.config obj=new talsatia.manage.config();
		
		private OleDbCommand mycommand;
		private OleDbDataReader rs;
		private void Page_Load(object sender, System.EventArgs e)
		{
	    		// 在此处放置用户代码以初始化页面
			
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
				// The MD5 result is 32 uppercase hex characters and the check below compares
				// strings exactly, so pass values must be stored in that same case and length.
				string mypwd = FormsAuthentication.HashPasswordForStoringInConfigFile(userpwd.Text,"md5");
				obj.open();
				mycommand=new OleDbCommand("select pass from [csuser] where uid=?",obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@uid",userid.Text));
				rs=mycommand.ExecuteReader();
				if (!rs.Read())  //如果此用户不存在
				{ 
					obj.myconn.Close();
					Msg.Text="此用户帐号不存在";
				}
				else
					if (mypwd != rs.GetValue(0).ToString() ) //如果此用户存在，看密码是否正确
					{
						obj.myconn.Close();
						Msg.Text="对不起,你输入的密码有错误";
					}
					else
					{
						obj.myconn.Close();
						Session["myuid"]=userid.Text;
						// pwdxg checks the old password against this unhashed copy, and the copy
						// is not refreshed after a change.
						Session["mypwd"]=userpwd.Text;
						Response.Redirect("index.aspx");
						rs.Close();
						mycommand.Dispose();
						obj.myconn.Close();
						obj.myconn.Dispose();
					}
					
			}
		}
		
	}
}
