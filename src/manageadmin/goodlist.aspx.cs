/*
 * Shows an administrator the csgood rows split into grids by category. Access requires the
 * velreriaid session value that the admin login sets. On the first request, BindGrid runs five
 * queries over one opened connection, and each query selects the rows where one category column,
 * or for mail either of two columns, is filled in. Each result is bound to its own DataGrid. The
 * connection is closed after the last grid is bound.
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

namespace talsatia.manageadmin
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
		private config obj=new config();
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Response.Redirect ends the response, so no grid is bound for a request without an
			// admin session.
			if(Session["velreriaid"]==null)
				Response.Redirect("login.aspx");
			// Binding happens only on the first load; on postbacks, the grids are restored from
			// view state.
			if(!IsPostBack)
				BindGrid();
		}

		public void BindGrid() 
		{
			obj.open();
#region 域名类
			// A row's category is decided only by which column is non-null. A row that has both
			// dom and host set appears in both domGrid and hostGrid.
			string sq0="select * from [csgood] where dom Is Not Null";
			OleDbDataAdapter Da0 = new OleDbDataAdapter(sq0,obj.myconn);
			DataSet Ds0 = new DataSet();
			Da0.Fill(Ds0);
			domGrid.DataSource =Ds0;
			domGrid.DataBind(); 
#endregion
#region 主机类
			string sq1="select * from [csgood] where host Is Not Null";
			OleDbDataAdapter Da = new OleDbDataAdapter(sq1,obj.myconn);
			DataSet Ds = new DataSet();
			Da.Fill(Ds);
			hostGrid.DataSource = Ds;
			hostGrid.DataBind();
#endregion

#region 邮局类
			// A row appears here if either mail or impdom is set; for example, a row with only
			// impdom filled in still shows in mailGrid.
			string sq2="select * from [csgood] where mail Is Not Null or impdom Is Not Null";
			OleDbDataAdapter Da1 = new OleDbDataAdapter(sq2,obj.myconn);
			DataSet Ds1 = new DataSet();
			Da1.Fill(Ds1);
			mailGrid.DataSource = Ds1;
			mailGrid.DataBind();
#endregion
#region 建站类
			string sq4="select * from [csgood] where site Is Not Null";
			OleDbDataAdapter Da4 = new OleDbDataAdapter(sq4,obj.myconn);
			DataSet Ds4 = new DataSet();
			Da4.Fill(Ds4);
			siteGrid.DataSource = Ds4;
			siteGrid.DataBind();
#endregion
#region 套餐
			// Rows inserted by the package form fill taocan, so they are listed in this grid.
			string sq5="select * from [csgood] where taocan Is Not Null";
			OleDbDataAdapter Da5 = new OleDbDataAdapter(sq5,obj.myconn);
			DataSet Ds5 = new DataSet();
			Da5.Fill(Ds5);
			taocanGrid.DataSource = Ds5;
			taocanGrid.DataBind();
#endregion
			// Each Fill used the already-open connection, which stays open across all five queries
			// until this point.
			obj.myconn.Close();
			obj.myconn.Dispose();
		}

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
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
