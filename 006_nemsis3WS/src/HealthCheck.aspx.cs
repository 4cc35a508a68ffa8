using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace nemsis3WS
{
    public class HealthCheck : System.Web.UI.Page
    {
        private string retString;
        public string RetString
        {
            get { return retString; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {

            try
            {
                nemsisbase.evteZaDB dbobj = new nemsisbase.evteZaDB();
                retString = dbobj.DBConnectionCheck();

            }
            catch (Exception ex)
            {
                // Any exception, including one from constructing evteZaDB, becomes the full
                // exception text instead of an error page, so RetString is always set after
                // Page_Load.
                retString = ex.ToString();
            }


        }


    }
}
