/*
 * Checks an administrator's id and password against cs_gladmin and starts an admin session. The
 * entered password is hashed to MD5 hex and compared with the stored pword for the given adminid.
 * On a match, the id is placed in Session["velreriaid"], which the admin pages check, and the
 * browser is redirected to index.aspx. Otherwise Msg shows a refusal message and the form stays.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;

namespace talsatia.manageadmin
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
		private config obj=new config();

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}
		private OleDbCommand mycommand;
		private OleDbDataReader rs;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			if (this.Page.IsValid==true) 
			{
				// The MD5 digest is 16 bytes, so this produces a 32-character uppercase hex
				// string. The stored pword must use the same case, because the comparison below is
				// an exact string match.
				string txtpwd=FormsAuthentication.HashPasswordForStoringInConfigFile(userpwd.Text,"md5");
				obj.open();
				// Only the first column, pword, is read, through GetValue(0) below.
				mycommand=new OleDbCommand("select pword from [cs_gladmin] where adminid=?",obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@adminid",userid.Text));
				rs=mycommand.ExecuteReader();
				// No row means the adminid is unknown. This message differs from the
				// wrong-password message below.
				if (rs.Read()==false)
				{
					obj.myconn.Close();
					Msg.Text="只有相关人员才能进入,请确定你的身份";
				}
				else
				{
					// If the hashes differ, the password was wrong; the session is left unset.
					if (txtpwd!=rs.GetValue(0).ToString())
					{
						obj.myconn.Close();
						Msg.Text="对不起,你输入有错误,如果一直出现这样的问题,请与管理员联系";
					}
					else
					{
						obj.myconn.Close();
						// The admin pages read velreriaid, and logout clears both this key and
						// velreriapwd.
						Session["velreriaid"]=userid.Text;
						Session["velreriapwd"]=userpwd.Text;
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
}
