/*
 * Lists the request rows of [csgood] for a logged-in velreria administrator, split into grids by
 * which column each row has filled. Page_Load redirects sessions without "velreriaid" and binds
 * only on the first request. BindGrid runs five queries over one connection from the config
 * object. That connection is opened once at the start and closed after the last bind, so every
 * query must stay between those two calls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using talsatia.velreria;
using System.Data.OleDb;

namespace talsatia.velreria
{
	/// <summary>
	/// goodlist 的摘要说明。
	/// </summary>
	public class goodlist : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid domGrid;
		protected System.Web.UI.WebControls.DataGrid hostGrid;
		protected System.Web.UI.WebControls.DataGrid siteGrid;
		protected System.Web.UI.WebControls.DataGrid mailGrid;
		protected System.Web.UI.WebControls.DataGrid goodGrid;
		protected System.Web.UI.WebControls.DataGrid taocanGrid;
		private talsatia.velreria.config obj=new talsatia.velreria.config();
	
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
			// domsq fills dom, so the rows it inserts land in this grid.
			string strSql="select * from [csgood] where dom Is Not Null";
			OleDbDataAdapter myadapter = new OleDbDataAdapter(strSql, obj.myconn);
			DataSet ds = new DataSet();
			myadapter.Fill(ds);
			domGrid.DataSource = ds;
			domGrid.DataBind();
			string strSqlx="select * from [csgood] where host Is Not Null";
			OleDbDataAdapter myadapterx = new OleDbDataAdapter(strSqlx, obj.myconn);
			DataSet dsx = new DataSet();
			myadapterx.Fill(dsx);
			hostGrid.DataSource = dsx;
			hostGrid.DataBind();
			// impdom rows from domimport share the mail grid with mailsq rows, and a row with both
			// columns filled is still listed once, since the OR matches it a single time.
			string strSqly="select * from [csgood] where mail Is Not Null or impdom Is Not Null";
			OleDbDataAdapter myadaptery = new OleDbDataAdapter(strSqly, obj.myconn);
			DataSet dsy = new DataSet();
			myadaptery.Fill(dsy);
			mailGrid.DataSource = dsy;
			mailGrid.DataBind();
			string strSqlz="select * from [csgood] where site Is Not Null";
			OleDbDataAdapter myadapterz = new OleDbDataAdapter(strSqlz, obj.myconn);
			DataSet dsz = new DataSet();
			myadapterz.Fill(dsz);
			siteGrid.DataSource = dsz;
			siteGrid.DataBind();
			string strSqlw="select * from [csgood] where taocan Is Not Null";
			OleDbDataAdapter myadapterw = new OleDbDataAdapter(strSqlw, obj.myconn);
			DataSet dsw = new DataSet();
			myadapterw.Fill(dsw);
			taocanGrid.DataSource = dsw;
			taocanGrid.DataBind();
			// Each DataSet already holds its rows once Fill returns, and all grids are bound
			// before this point, so the connection can be closed before the page renders.
			obj.myconn.Close();
		    obj.myconn.Dispose();
	   }
	}
}
