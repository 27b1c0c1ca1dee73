using System;
using System.Web;
using System.Data.OleDb;

namespace talsatia.manage
{
	/// <summary>
	/// config: the connection to the site's one database, talsatia.mdb at the site root,
	/// shared by manage, velreria and manageadmin.
	/// </summary>
	public class config
	{
		public OleDbConnection myconn=new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + HttpContext.Current.Server.MapPath("~/talsatia.mdb"));

		public void open()
		{
			myconn.Open();
		}
	}
}
