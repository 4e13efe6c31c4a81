/*
 * Compares licence keys stored in the XL configuration table with the values held in the
 * UMAPILib.Resource resources. CheckKeys first calls AllKeysAbsent, which can delete every key row
 * and end the check. Otherwise it runs CheckKey on three fixed key names, and each of those
 * returns either an empty string or a message built by ProcessResult. The messages are joined and
 * stored in m_strErrorDescription, so GetErrorDescription is meaningful only after CheckKeys has
 * run. InstalledProductKey and GetKeysString are independent reads of the same table.
 */
using System;
using System.Data;
using System.Resources;

namespace UMAPILib
{
	public class UMAPICheckKeys : UMAPIObject
	{
		private String m_strErrorDescription;
        private ResourceManager resManager;

		public UMAPICheckKeys(String strDSN)
		{
            if (strDSN.Length == 0)
            {
                strDSN = "CS";
            }

            m_strErrorDescription = "";
            resManager = new ResourceManager("UMAPILib.Resource", typeof(UMAPIException).Assembly);
        }

		/*
		CheckKeys method checks if the CAC keys are correctly installed. 
		It PASSes the check only if all the keys of the different packages present in the db are correctly installed.
		Returns true if correctly installed, false otherwise

		*/
		public bool CheckKeys()
		{
			String strResult = "";
			String strTmpResult = "";

			// AllKeysAbsent returns 0, 1 or 2, and only 2 ends the check here; with 1 (no key rows
			// at all) each CheckKey call below reports its key as missing.
			if (AllKeysAbsent() == 2)
			{
				m_strErrorDescription = resManager.GetString("MSG_ABSENT_FUNCTIONS");
				return false;
			}

            // Universal Messaging 2
			strTmpResult = CheckKey(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_UN2_KEY_STR);
            strResult += strTmpResult;
            
            // Common Components
            strTmpResult = CheckKey(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_XCS_KEY_STR);
            strResult += strTmpResult;
            
             // Bureau Engagements
			strTmpResult = CheckKey(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_XBE_KEY_STR);
            strResult += strTmpResult;

            // Each failing key adds one message ending in a newline, so two bad keys leave two
            // lines in the error description.
            if ((strResult != ""))
			{
				m_strErrorDescription = strResult;
				return false;
			}
            
			return true;
		}

		public String InstalledProductKey(String _product)
		{
			// For example, product ABC gives the name UM_ABC_KEY; null is returned when no row has
			// that name, otherwise the first row's properties.
			String strKeyName = "";

			// Prepare the name of the key
			strKeyName = "UM_" + _product + "_KEY";

			String strQuery = "SELECT ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES; 
			strQuery += " FROM " + Schema.TBL_XL_CONFIGURATION.Name;
			strQuery += " WHERE ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + "=N'" + Schema.SQLString(strKeyName) + "'";

			DataTable dataTable = ExecuteQuerySQL(strQuery, 0, 0);

			if (dataTable.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				return dataTable.Rows[0][dataTable.Columns[Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES]].ToString();
			}
		}

		public String GetErrorDescription()
		{
			return m_strErrorDescription;
		}

        public String GetKeysString()
        {
            String strQuery = " SELECT ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION; 
			strQuery += " FROM " + Schema.TBL_XL_CONFIGURATION.Name;
			strQuery += " WHERE ";
			// In SQL LIKE each underscore matches exactly one character, so the pattern matches
			// any ten-character name that starts with UM and ends with KEY, such as UM_ABC_KEY.
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + " LIKE 'UM_____KEY' ";
            strQuery += " ORDER BY " + Schema.TBL_XL_CONFIGURATION.COL_APPLICATION;

			DataTable dataTable = ExecuteQuerySQL(strQuery, 0, 0);
            
            String strResult = "";
            foreach(DataRow dr in dataTable.Rows)
            {
                // Builds a list like UM_ABC_KEY;UM_DEF_KEY; with a trailing separator, or an empty
                // string when nothing matches.
                strResult += dr[Schema.TBL_XL_CONFIGURATION.COL_APPLICATION] + ";";   
            }
            return strResult;
        }

        #region private methods
		/// <summary>
		/// Returns an empty string when a row exists and its first row's properties equal
		/// GetValue's text. Otherwise it returns ProcessResult's message for code 1 (no row) or
		/// code 2 (different value).
		/// </summary>
		private String CheckKey(String strKeyName)
		{
			String strQuery = " SELECT ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES; 
			strQuery += " FROM " + Schema.TBL_XL_CONFIGURATION.Name;
			strQuery += " WHERE ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + "=N'" + Schema.SQLString(strKeyName) + "'";
            
			DataTable dataTable = ExecuteQuerySQL(strQuery, 0, 0);
						
			// Check the result in the database
			if (dataTable.Rows.Count < 1)
			{
				return ProcessResult(1, strKeyName);
			}
			else
			{
				if (GetValue(strKeyName) != dataTable.Rows[0][dataTable.Columns[Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES]].ToString())
				{
					return ProcessResult(2, strKeyName);
				}
			}

			return "";
		}

		/// <summary>
		/// The expected value is the resource entry named after the key itself; any other key
		/// yields an empty string for CheckKey to compare against.
		/// </summary>
		private String GetValue(String strKeyName)
		{
			if (strKeyName == Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_UN2_KEY_STR)
			{
				return resManager.GetString(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_UN2_KEY_STR);
			}
            if (strKeyName == Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_XCS_KEY_STR)
            {
                return resManager.GetString(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_XCS_KEY_STR);
            }
            if (strKeyName == Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_XBE_KEY_STR)
            {
                return resManager.GetString(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UM_XBE_KEY_STR);
            }
			return "";
		}


		/// <summary>
		/// Codes 1 and 2 format a resource message with the key name and add a newline; 0 or any
		/// other code gives an empty string.
		/// </summary>
		private String ProcessResult(int dRes, String strKeyName)
		{
			String strResult = "";

			switch (dRes)
			{
				case 1:    // key absent
					strResult = String.Format(resManager.GetString("MSG_DESC_UMAPI_KEY_ERROR_1"), strKeyName);
					break; 
				case 2:    // corrupted key
					strResult = String.Format(resManager.GetString("MSG_DESC_UMAPI_KEY_ERROR_2"), strKeyName);
					break;
				case 0:    // nothing to do
					break;
			}

			if (strResult.Length != 0)
				strResult += "\n";

			return strResult;
		}

		/// <summary>
		/// Returns 1 when no key row exists, and 0 when key rows exist and at least one function
		/// has a null parent. It returns 2 after deleting all key rows when none of those functions
		/// exists, so calling it can change the database.
		/// </summary>
		private int AllKeysAbsent()
		{
			String strQuery = " SELECT ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES; 
			strQuery += " FROM " + Schema.TBL_XL_CONFIGURATION.Name;
			strQuery += " WHERE ";
			strQuery += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + " LIKE 'UM_____KEY' ";
			
			DataTable dataTable = ExecuteQuerySQL(strQuery, 0, 0);

			if (dataTable.Rows.Count != 0)
			{
				//hay algunas :
				//las cuento
				strQuery = " SELECT ";
				strQuery += Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE; 
				strQuery += " FROM " + Schema.TBL_UMAPI_FUNCTIONS.Name;
				strQuery += " WHERE ";
				strQuery += Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + " IS NULL";

				DataTable dtFunctions = ExecuteQuerySQL(strQuery, 0, 0);
				if (dtFunctions.Rows.Count == 0)
				{
					//Si no tengo ninguna funcion relacionada con las KEY, las borro todas
					strQuery = " DELETE FROM " + Schema.TBL_XL_CONFIGURATION.Name;
					strQuery += " WHERE ";
					strQuery += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + " LIKE 'UM_____KEY' ";

					ExecuteNonQuerySQL(strQuery);

					//23/04/2003...Y si las borro, devuelvo que todas las keys están ausentes!
					return 2;
				}
				else 
				{
					//y he de comprobarlas
					return 0;
				}
			}
			else
			{
				//No hay ninguna KEY
				return 1;
			}
		}
		#endregion

	}
}
