/*
 * Saves the widest of the cswebtuig request forms: four drop-down choices, eight text boxes, the
 * session user id and the current time, giving fourteen values in one insert. Page_Load lets in
 * only sessions that carry myuid. After a successful insert the user is redirected to m_s.aspx, as
 * on the sibling pages.
 */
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
	/// Summary description for webtg_sinasq.
	/// </summary>
	public class webtg_sinasq : System.Web.UI.Page
	{
		/// <summary>
		/// sinatype, sinagudingtype, sinajingjiacz and sinamulu are read through SelectedItem.Text,
		/// so each of these drop-downs needs at least one item.
		/// </summary>
		protected System.Web.UI.WebControls.DropDownList sinatype;
		protected System.Web.UI.WebControls.DropDownList sinagudingtype;
		protected System.Web.UI.WebControls.DropDownList sinajingjiacz;
		protected System.Web.UI.WebControls.TextBox sinawebwz;
		protected System.Web.UI.WebControls.TextBox sinawebname;
		protected System.Web.UI.WebControls.TextBox sinawebsm;
		protected System.Web.UI.WebControls.TextBox sinawordz;
		protected System.Web.UI.WebControls.TextBox sinaworde;
		protected System.Web.UI.WebControls.DropDownList sinamulu;
		protected System.Web.UI.WebControls.TextBox sinawebcity;
		protected System.Web.UI.WebControls.TextBox sinaguanj;
		protected System.Web.UI.WebControls.TextBox sinayears;
		protected System.Web.UI.WebControls.Button Button;
		private config obj=new config();

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if (Session["myuid"] == null)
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
				// Fourteen columns match fourteen ? marks by position. For example, the seventh ?
				// is sinawebsm, and the seventh Add supplies sinawebsm.Text; a parameter added out
				// of order silently lands in the wrong column.
				mycommand=new OleDbCommand("InSert InTO [cswebtuig] (uid,sinatype,sinagudingtype,sinajingjiacz,sinawebwz,sinawebname,sinawebsm,sinawebwordz,sinawebworde,sinamulu,sinacity,sinakwords,sinayears,sendtime) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)", obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				mycommand.Parameters.Add(new OleDbParameter("@sinatype",sinatype.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinagudingtype",sinagudingtype.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinajingjiacz",sinajingjiacz.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinawebwz",sinawebwz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinawebname",sinawebname.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinawebsm",sinawebsm.Text));
				// The column names carry an extra "web": sinawordz feeds sinawebwordz, and
				// sinaworde feeds sinawebworde.
				mycommand.Parameters.Add(new OleDbParameter("@sinawebwordz",sinawordz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinawebworde",sinaworde.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinamulu",sinamulu.SelectedItem.Text));
				// sinawebcity goes into sinacity, and sinaguanj goes into sinakwords.
				mycommand.Parameters.Add(new OleDbParameter("@sinacity",sinawebcity.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinakwords",sinaguanj.Text));
				mycommand.Parameters.Add(new OleDbParameter("@sinayears",sinayears.Text));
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
