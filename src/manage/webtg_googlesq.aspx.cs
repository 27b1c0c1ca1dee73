/*
 * Adds a request row to cswebtuig with eleven values: the session user id, the text of the chosen
 * fanwei option, nine text boxes and the current time. Only sessions holding myuid get past
 * Page_Load. After the insert the user is redirected to m_s.aspx.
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
	/// Summary description for webtg_googlesq.
	/// </summary>
	public class webtg_googlesq : System.Web.UI.Page
	{
		/// <summary>
		/// The text of the chosen fanwei option is saved in the googletype column, not in a column
		/// named after the control.
		/// </summary>
		protected System.Web.UI.WebControls.RadioButtonList fanwei;
		protected System.Web.UI.WebControls.TextBox googlewebtitle;
		protected System.Web.UI.WebControls.TextBox googlewebmiaos1;
		protected System.Web.UI.WebControls.TextBox googlewebmiaos2;
		protected System.Web.UI.WebControls.TextBox googlewebwz1;
		protected System.Web.UI.WebControls.TextBox googlewebwz2;
		protected System.Web.UI.WebControls.TextBox googleadword;
		protected System.Web.UI.WebControls.TextBox googleadtime;
		protected System.Web.UI.WebControls.TextBox googleqita;
		protected System.Web.UI.WebControls.Button Button;
		private config obj=new config();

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
				mycommand=new OleDbCommand("InSert InTO [cswebtuig] (uid,googletype,googlewebtitle,googlewebms1,googlewebms2,googlewebwz1,googlewebwz2,googleadword,googleadtime,googleqita,sendtime) values (?,?,?,?,?,?,?,?,?,?,?)", obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				// An option of fanwei has to be chosen here, because SelectedItem of a
				// RadioButtonList is null when nothing is selected.
				mycommand.Parameters.Add(new OleDbParameter("@googletype",fanwei.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@googlewebtitle",googlewebtitle.Text));
				// Control names and column names differ here; for example, googlewebmiaos1 feeds
				// googlewebms1. To add a field, extend the column list, the ? list and the Add
				// calls together, and keep all three in the same order.
				mycommand.Parameters.Add(new OleDbParameter("@googlewebms1",googlewebmiaos1.Text));
				mycommand.Parameters.Add(new OleDbParameter("@googlewebms2",googlewebmiaos2.Text));
				mycommand.Parameters.Add(new OleDbParameter("@googlewebwz1",googlewebwz1.Text));
				mycommand.Parameters.Add(new OleDbParameter("@googlewebwz2",googlewebwz2.Text));
				mycommand.Parameters.Add(new OleDbParameter("@googleadword",googleadword.Text));
				// googleadtime is plain text from a TextBox and is stored exactly as typed,
				// without any date parsing.
				mycommand.Parameters.Add(new OleDbParameter("@googleadtime",googleadtime.Text));
				mycommand.Parameters.Add(new OleDbParameter("@googleqita",googleqita.Text));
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
