using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace talsatia.manage
{
	/// <summary>
	/// Summary description for zhuji_taocan.
	/// </summary>
	public class zhuji_taocan : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DropDownList zjtaocanDownList;
		protected System.Web.UI.WebControls.DropDownList nians;
		protected System.Web.UI.WebControls.TextBox tcdom;
		protected System.Web.UI.WebControls.Button Button;
		private config obj=new config();

		/// <summary>
		/// Runs before the click handler, so myuid is present whenever Button_Click runs.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if(Session["myuid"]==null)
				Response.Redirect("login.aspx");
		}
		private OleDbCommand mycommand;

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
			this.Button.Click += new System.EventHandler(this.Button_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Button_Click(object sender, System.EventArgs e)
		{
			if (this.Page.IsValid==true) 
			{
				obj.open();
				// Rows with taocan set are the ones listed by goodlist's taocan grid. Placeholders
				// are positional, so keep the Add calls in column order.
				mycommand=new OleDbCommand("InSert InTO [csgood] (uid,taocan,taocannian,taocandom,sendtime) values (?,?,?,?,?)", obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				mycommand.Parameters.Add(new OleDbParameter("@taocan",zjtaocanDownList.SelectedItem.Text));
				// nians fills taocannian; both dropdowns need at least one item.
				mycommand.Parameters.Add(new OleDbParameter("@taocannian",nians.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@taocandom",tcdom.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sendtime",DateTime.Now.ToString()));
				mycommand.ExecuteNonQuery();
				mycommand.Dispose();
				// Closed before Redirect, which ends the request.
				obj.myconn.Close();
				obj.myconn.Dispose();
				Response.Redirect("m_s.aspx");
			}
		}
	}
}
