/*
 * Lets a signed-in user view and edit their own csuser record. On the first GET, Page_Load reads
 * the row whose uid equals the session's myuid and fills the form with it. On postback,
 * btnSubmit_Click writes every field back with one parameterised update and redirects to
 * xg_cg.aspx. Each editable text box has a required validator and, for most of them, a
 * regular-expression validator, so the update runs only when all of them pass.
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
	/// Summary description for zilxg.
	/// </summary>
	public class zilxg : System.Web.UI.Page
	{
		/// <summary>
		/// showuid only displays the id; the update takes uid from the session, not from this
		/// label.
		/// </summary>
		protected System.Web.UI.WebControls.Label showuid;
		protected System.Web.UI.WebControls.TextBox email;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_email01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_email02;
		protected System.Web.UI.WebControls.DropDownList sex;
		protected System.Web.UI.WebControls.TextBox age;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_age01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_age02;
		protected System.Web.UI.WebControls.TextBox orgz;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_orgz01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_orgz02;
		protected System.Web.UI.WebControls.TextBox orge;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_orge01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_orge02;
		protected System.Web.UI.WebControls.TextBox usernamez;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_usernamez01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_usernamez02;
		protected System.Web.UI.WebControls.TextBox usernamee;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_usernamee01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_usernamee02;
		protected System.Web.UI.WebControls.TextBox govz;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_govz01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_govz02;
		protected System.Web.UI.WebControls.TextBox gove;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_gove01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_gov02;
		protected System.Web.UI.WebControls.TextBox shengz;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_shengz01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_shengz02;
		protected System.Web.UI.WebControls.TextBox shenge;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_shenge01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_shenge02;
		protected System.Web.UI.WebControls.TextBox cityz;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_cityz01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_cityz02;
		protected System.Web.UI.WebControls.TextBox citye;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_citye01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_citye02;
		protected System.Web.UI.WebControls.TextBox addressz;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_addressz01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_addressz02;
		protected System.Web.UI.WebControls.TextBox addresse;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_addresse01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_addresse02;
		protected System.Web.UI.WebControls.TextBox postnumber;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_postnumber01;
		protected System.Web.UI.WebControls.RegularExpressionValidator chk_postnumber02;
		protected System.Web.UI.WebControls.TextBox tel;
		protected System.Web.UI.WebControls.RequiredFieldValidator chk_tel01;
		protected System.Web.UI.WebControls.TextBox oicq;
		protected System.Web.UI.WebControls.TextBox fax;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.ValidationSummary chkall;
		private config obj=new config();

		/// <summary>
		/// If myuid is missing, the user is redirected to login.aspx and the rest of the method
		/// does not run.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if(Session["myuid"]==null)
				Response.Redirect("login.aspx");
			else
			{
				// The fields are loaded only on the first request. On postback, the user's edits
				// come back through view state and posted values, and reloading here would
				// overwrite them before btnSubmit_Click reads them.
				if(!IsPostBack)
				{
					obj.open();
					// A single placeholder receives the session user id, so only that user's row
					// is selected.
					mycommand=new OleDbCommand("select * from [csuser] where uid=?",obj.myconn);
					mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
					rs=mycommand.ExecuteReader();
					// If no row matches, the form stays empty and the connection is closed in the
					// else branch.
					if(rs.Read())
					{
						showuid.Text			=rs["uid"].ToString();
						email.Text			=rs["email"].ToString();
						// FindByText returns null when the stored sex text matches no item, and
						// IndexOf(null) gives -1. Setting SelectedIndex to -1 clears the selection
						// instead of throwing.
						sex.SelectedIndex	=sex.Items.IndexOf(sex.Items.FindByText(rs["sex"].ToString()));
						age.Text			=rs["age"].ToString();
						orgz.Text			=rs["orgz"].ToString();
						orge.Text			=rs["orge"].ToString();
						usernamez.Text		=rs["namez"].ToString();
						usernamee.Text		=rs["namee"].ToString();
						govz.Text			=rs["govz"].ToString();
						gove.Text			=rs["gove"].ToString();
						shengz.Text			=rs["shengz"].ToString();
						shenge.Text			=rs["shenge"].ToString();
						cityz.Text			=rs["cityz"].ToString();
						citye.Text			=rs["citye"].ToString();
						// The address boxes map to the dizhiz and dizhie columns.
						addressz.Text		=rs["dizhiz"].ToString();
						addresse.Text		=rs["dizhie"].ToString();
						postnumber.Text		=rs["postnumber"].ToString();
						tel.Text			=rs["tel"].ToString();
						oicq.Text			=rs["oicq"].ToString();
						fax.Text			=rs["fax"].ToString();
						obj.myconn.Close();
					}
					else
					{
						obj.myconn.Close();
					}
				}
			}
		}
		/// <summary>
		/// These fields belong to one page instance and therefore to one request. mycommand is
		/// assigned only in Page_Load on a first load or in btnSubmit_Click.
		/// </summary>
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
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// The update is built only when validation passes; the closing lines below the if run only
		/// when it fails.
		/// </summary>
		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// The email, age, name, organisation, region, city, address and postcode fields each
			// have a required check and a pattern check. tel has only a required check, and oicq
			// and fax have none, so those may be saved empty.
			if (this.Page.IsValid==true) 
			{
				obj.open();
				// The statement has twenty ? marks: nineteen SET values followed by uid in the
				// WHERE clause. The nineteen Adds must follow the SET order exactly, and uid must
				// come last.
				mycommand=new OleDbCommand("update [csuser] set email=?,sex=?,age=?,orgz=?,orge=?,namez=?,namee=?,govz=?,gove=?,shengz=?,shenge=?,cityz=?,citye=?,dizhiz=?,dizhie=?,postnumber=?,tel=?,oicq=?,fax=? where uid=?",obj.myconn);
				mycommand.Parameters.Add(new OleDbParameter("@email",email.Text));
				// If sex has no items, SelectedItem is null, so the sex drop-down needs at least
				// one item.
				mycommand.Parameters.Add(new OleDbParameter("@sex",sex.SelectedItem.Text));
				mycommand.Parameters.Add(new OleDbParameter("@age",age.Text));
				mycommand.Parameters.Add(new OleDbParameter("@orgz",orgz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@orge",orge.Text));
				mycommand.Parameters.Add(new OleDbParameter("@namez",usernamez.Text));
				mycommand.Parameters.Add(new OleDbParameter("@namee",usernamee.Text));
				mycommand.Parameters.Add(new OleDbParameter("@govz",govz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@gove",gove.Text));
				mycommand.Parameters.Add(new OleDbParameter("@shengz",shengz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@shenge",shenge.Text));
				mycommand.Parameters.Add(new OleDbParameter("@cityz",cityz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@citye",citye.Text));
				mycommand.Parameters.Add(new OleDbParameter("@dizhiz",addressz.Text));
				mycommand.Parameters.Add(new OleDbParameter("@dizhie",addresse.Text));
				mycommand.Parameters.Add(new OleDbParameter("@postnumber",postnumber.Text));
				mycommand.Parameters.Add(new OleDbParameter("@tel",tel.Text));
				mycommand.Parameters.Add(new OleDbParameter("@oicq",oicq.Text));
				mycommand.Parameters.Add(new OleDbParameter("@fax",fax.Text));
				// The key comes from the session, so a user can only update the row for the id
				// they signed in with.
				mycommand.Parameters.Add(new OleDbParameter("@uid",Session["myuid"].ToString()));
				mycommand.ExecuteNonQuery();
				obj.myconn.Close();
				// Response.Redirect ends the response, so after a successful update the lines
				// below are not reached.
				Response.Redirect("xg_cg.aspx");
			}
			// This is reached only after failed validation. On that postback Page_Load did not
			// assign mycommand, so it is still null here, which is why the null check is needed.
			if(mycommand!=null)
				mycommand.Dispose();
			obj.myconn.Close();
			obj.myconn.Dispose();
		}
	}
}
