/*
 * Saves a request from a signed-in user as a new row in cswebtuig. Page_Load sends visitors
 * without a myuid session value to login.aspx. The button handler copies the chosen drop-down
 * texts and the text boxes into the insert, adds the user id and the current time, and then
 * redirects to m_s.aspx. The config instance supplies the connection, which is opened just before
 * the insert and closed right after it.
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
	/// Summary description for webtg_163sq.
	/// </summary>
	public class webtg_163sq : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DropDownList w163type;
		protected System.Web.UI.WebControls.TextBox w163webname;
		protected System.Web.UI.WebControls.TextBox w163webwz;
		protected System.Web.UI.WebControls.TextBox w163webms;
		protected System.Web.UI.WebControls.DropDownList w163weblb;
		protected System.Web.UI.WebControls.TextBox w163kwords;
		protected System.Web.UI.WebControls.Button Button;
		private config obj=new config();

		/// <summary>
		/// Response.Redirect ends the response, so a request without a session user id never
		/// reaches Button_Click.
		/// </summary>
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
				// OleDb binds ? placeholders by position, not by name. The eight Add calls below
				// must keep the same order as the eight listed columns; the @ names are only
				// labels.
				mycommand=new OleDbCommand("InSert InTO [cswebtuig] (uid,w163type,w163webname,w163webwz,w163webms,w163feilei,w163kwords,sendtime) values (?,?,?,?,?,?,?,?)", obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				// SelectedItem is null when a drop-down has no items, so both w163type and
				// w163weblb need at least one entry for this handler to run.
				mycommand.Parameters.Add(new OleDbParameter("@w163type",w163type.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@w163webname",w163webname.Text));
				mycommand.Parameters.Add(new OleDbParameter("@w163webwz",w163webwz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@w163webms",w163webms.Text));
				mycommand.Parameters.Add(new OleDbParameter("@w163feilei",w163weblb.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@w163kwords",w163kwords.Text));
				// The time is stored as text, formatted by the server's current culture.
				mycommand.Parameters.Add(new OleDbParameter("@sendtime",DateTime.Now.ToString()));
				mycommand.ExecuteNonQuery();
				mycommand.Dispose();
				obj.myconn.Close();
				obj.myconn.Dispose();
				// Because of this redirect, a browser refresh loads m_s.aspx instead of posting
				// the form a second time.
				Response.Redirect("m_s.aspx");
			}
		}
	}
}
