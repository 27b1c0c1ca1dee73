/*
 * Stores a website request as one [csgood] row holding the member id, the site option from
 * siteDownList, the text from siteliuyan and the current time, then redirects to m_s.aspx.
 * Page_Load sends sessions without "myuid" to login.aspx, which keeps the handler's session read
 * non-null. Rows with site filled are the ones goodlist shows in its site grid.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace talsatia.manage
{
	/// <summary>
	/// sitesq 的摘要说明。
	/// </summary>
	public class sitesq : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DropDownList siteDownList;
		protected System.Web.UI.WebControls.TextBox siteliuyan;
		protected System.Web.UI.WebControls.Button Button;
		private talsatia.manage.config obj=new talsatia.manage.config();
		private OleDbCommand mycommand;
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
			this.Button.Click += new System.EventHandler(this.Button_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Button_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid)
			{
				obj.open();
				string myst;
				myst="InSert InTO [csgood] (uid,site,sitesm,sendtime) values (?,?,?,?)";
				mycommand=new OleDbCommand(myst,obj.myconn); 
				// OleDb assigns these four values to the ? marks by position, so they are added in
				// the same order as the columns uid, site, sitesm, sendtime.
				mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				mycommand.Parameters.Add(new OleDbParameter("@site",siteDownList.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sitesm",siteliuyan.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sendtime",DateTime.Now.ToString()));
				mycommand.ExecuteNonQuery();
				mycommand.Dispose();
				obj.myconn.Close(); 
				obj.myconn.Dispose();

				Response.Redirect("m_s.aspx");			
			}
		}
	}
}
