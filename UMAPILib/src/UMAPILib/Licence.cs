/*
 * Maps rows of the UM_LICENCE table to LicenceData holders and back, with PRODUCT as the key that
 * Update, Delete and Details match on. Each method builds its SQL with String.Format, doubling
 * every single quote in a value and wrapping it in an N'' Unicode literal. It then passes the text
 * to ExecuteQuerySQL or ExecuteNonQuerySQL from BaseObject.
 */
using System;
using System.Collections.Generic;

namespace UMAPILib
{
public class Licence : BaseObject
    {
        public class LicenceData
        {
                /// <summary>
                /// The fields start as empty strings, so a fresh holder can pass through Create's
                /// Replace calls; a field set to null makes Replace throw.
                /// </summary>
                public String product = "";
                public String client = "";
                public String licence = "";
                public String tenantlicence = "";
        };

        /// <summary>
        /// Appends to the caller's list without clearing it first; column indexes 0 to 3 follow the
        /// SELECT order.
        /// </summary>
        public void List(ref List<Licence.LicenceData> licences)
	    {
            String strQuery = "SELECT PRODUCT, CLIENT, LICENCE, TENANTLICENCE FROM UM_LICENCE";
            System.Data.DataTable dataTable = ExecuteQuerySQL(strQuery, 0, 0);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                LicenceData v_ldata = new LicenceData();
                v_ldata.product = dataTable.Rows[i][0].ToString();
                v_ldata.client = dataTable.Rows[i][1].ToString();
                v_ldata.licence = dataTable.Rows[i][2].ToString();
                v_ldata.tenantlicence = dataTable.Rows[i][3].ToString();

                licences.Add(v_ldata);
            }
	    }

        public void Create(LicenceData datalic)
        {
            String strQuery = String.Format("INSERT INTO UM_LICENCE(PRODUCT, CLIENT, LICENCE, TENANTLICENCE) VALUES (N'{0}', N'{1}', N'{2}', N'{3}')", datalic.product.Replace("'", "''"), datalic.client.Replace("'", "''"), datalic.licence.Replace("'", "''"), datalic.tenantlicence.Replace("'", "''"));

            ExecuteNonQuerySQL(strQuery);
        }

        public void Update(LicenceData datalic)
	    {
		    // Placeholder {0} fills only the WHERE clause, so the product itself never changes; an
		    // unknown product updates no row.
		    String strQuery = String.Format("UPDATE UM_LICENCE SET CLIENT = N'{1}', LICENCE = N'{2}', TENANTLICENCE = N'{3}' WHERE PRODUCT = N'{0}'", datalic.product.Replace("'", "''"), datalic.client.Replace("'", "''"), datalic.licence.Replace("'", "''"), datalic.tenantlicence.Replace("'", "''"));

		    ExecuteNonQuerySQL(strQuery);
	    }

        public void Delete(String p_product)
	    {            
		    String strQuery = String.Format("DELETE UM_LICENCE WHERE PRODUCT = N'{0}'",p_product.Replace("'", "''"));

		    ExecuteNonQuerySQL(strQuery);
	    }

        public LicenceData Details(String p_product)
	    {            
            String strQuery = String.Format("SELECT CLIENT, LICENCE, TENANTLICENCE FROM UM_LICENCE WHERE PRODUCT = N'{0}'", p_product.Replace("'", "''"));

            System.Data.DataTable dataTable = ExecuteQuerySQL(strQuery, 0, 0);
            LicenceData v_ldata = new LicenceData();

            // When no row matches, the returned holder keeps product empty, which lets a caller
            // tell a miss from a hit; only the first row is read.
            if (dataTable.Rows.Count > 0)
            {
                v_ldata.product = p_product;
                v_ldata.client = dataTable.Rows[0][0].ToString();
                v_ldata.licence = dataTable.Rows[0][1].ToString();
                v_ldata.tenantlicence = dataTable.Rows[0][2].ToString();
            }

            return v_ldata;
	    }
    }
}
