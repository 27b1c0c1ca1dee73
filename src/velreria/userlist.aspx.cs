/*
 * Shows every row of [csuser], the member table used by the manage login, to a session holding
 * "velreriaid". Other visitors are redirected to login.aspx, and that redirect ends the request
 * before BindGrid can run. The grid is filled from a DataSet only on the first request, using the
 * connection held by the config object. That connection is opened, then closed and disposed once
 * the bind is done.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace talsatia.velreria
{
	/// <summary>
	/// userlist 的摘要说明。
	/// </summary>
	public class userlist : System.Web.UI.Page
	{
		private talsatia.velreria.config obj=new talsatia.velreria.config();
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected System.Web.UI.WebControls.DataGrid usrGrid;
		private void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if (Session["velreriaid"] == null)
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
			obj.open();
			string strSql="select * from [csuser]";
			OleDbDataAdapter myadapter = new OleDbDataAdapter(strSql, obj.myconn);
			DataSet ds = new DataSet();
			myadapter.Fill(ds);
			usrGrid.DataSource = ds;
			usrGrid.DataBind();
			obj.myconn.Close();
		    obj.myconn.Dispose();
		}
	}
}
