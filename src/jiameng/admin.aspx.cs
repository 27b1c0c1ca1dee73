/*
 * Shows every row of the [user] table in a grid to sessions that the jiameng login page has marked
 * with the "jmadmin" key. Page_Load sends visitors without that key to login.aspx, and that
 * redirect ends the request before anything is bound. The grid is filled only on the first
 * request, not on postbacks. BindGrid opens its own Jet connection for each call.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace talsatia.jiameng
{
	/// <summary>
	/// admin 的摘要说明。
	/// </summary>
	public class admin : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid usrGrid;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

	  
		private void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if (Session["jmadmin"] == null)
				Response.Redirect("login.aspx");
			if(!IsPostBack)		
				BindGrid();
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
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
		
		public void BindGrid()
		{
			// Server.MapPath resolves the bare file name against the folder of the current
			// request, so zhaopin.mdb must sit next to admin.aspx.
			OleDbConnection myconn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("zhaopin.mdb"));
			myconn.Open();
			string strSql="select * from [user]";
			OleDbDataAdapter myadapter = new OleDbDataAdapter(strSql, myconn);
			DataSet ds = new DataSet();
			myadapter.Fill(ds);
			usrGrid.DataSource = ds;
			usrGrid.DataBind();
			myconn.Close();
		    myconn.Dispose();
		}
	}
}
