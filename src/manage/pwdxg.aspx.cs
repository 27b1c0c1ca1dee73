/*
 * Changes a member's password in [csuser]. Validators on the form check the fields first. The
 * handler then compares the typed old password with the plain copy kept in session under "mypwd"
 * at login, hashes the new password with MD5, writes it to pass for the session's uid and
 * redirects to xg_cg.aspx. Since "mypwd" is not updated here, a second change in the same session
 * fails the old-password check until the member logs in again, which the error message tells the
 * user.
 */
using System;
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
	/// pwdxg 的摘要说明。
	/// </summary>
	public class pwdxg : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox pwdold;
		protected System.Web.UI.WebControls.RequiredFieldValidator chkpwdold;
		protected System.Web.UI.WebControls.TextBox pwdnew;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_mypwd01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_mypwd02;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_mypwd03;
		protected System.Web.UI.WebControls.TextBox pwdnew_a;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_mypwda01;
		protected System.Web.UI.WebControls.CompareValidator chk_mypwda02;
		protected System.Web.UI.WebControls.Button Butpwdxg;
		protected System.Web.UI.WebControls.ValidationSummary chkall;
		private talsatia.manage.config obj=new talsatia.manage.config();
		private OleDbCommand mycommand;
		protected System.Web.UI.WebControls.Label Msg;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if (Session["myuid"] == null)
				Response.Redirect("login.aspx");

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
			this.Butpwdxg.Click += new System.EventHandler(this.Butpwdxg_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Butpwdxg_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid)
			{if (pwdold.Text == Session["mypwd"].ToString()) {

					// The hash uses the same call and algorithm as the manage login page, so the
					// stored value compares equal there on the next login.
					string mypwd = FormsAuthentication.HashPasswordForStoringInConfigFile(pwdnew.Text,"md5");
					obj.open();
					string myst;
					myst="update [csuser] set pass=? where uid=?";
				    mycommand=new OleDbCommand(myst,obj.myconn); 
				    // pass comes before uid because OleDb fills the ? marks in order: the first is
				    // the SET value and the second is the WHERE key.
				    mycommand.Parameters.Add(new OleDbParameter("@pass",mypwd));
				    mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				    mycommand.ExecuteNonQuery();
				    mycommand.Dispose();
				    obj.myconn.Close(); 
				    obj.myconn.Dispose();

					Response.Redirect("xg_cg.aspx");
				}
				else
				{
					Msg.Text="旧密码错误,或者你刚更改过密码(退出登陆重新进入,再次更改即可.)";
				}
			}
		}
	}
}
