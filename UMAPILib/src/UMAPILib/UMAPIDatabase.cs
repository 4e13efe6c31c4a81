/*
 * Reads and writes a user-management database and builds in-memory maps over its functions. The
 * query methods build SQL text from Schema names, run it with ExecuteQuerySQL from the base class,
 * and turn the rows into XML strings through MakeXMLAnswer, Recordset2XMLDoc and Record2XMLDoc,
 * which map column names to attribute names with XmlModel. The function maps m_Functions,
 * m_Functions2 and m_Levels are loaded from the functions table by InitializeFunctionsMap the
 * first time a navigation method runs while m_boFunctionsMapInitialized is false. FunctionAddItem
 * can also add to them, and RazFunctionMap empties them. The user stored by Open or the User
 * setter is passed to every function, profile and site object created here, and a static rights
 * counter is shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
namespace UMAPILib
{
	/// <summary>
	/// ClassInterfaceType.None means COM generates no class interface, so COM clients reach this
	/// object only through IUMAPIDatabase and the other interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D35886D8-E054-30AE-8C10-42131B2C06BE")]
	public class UMAPIDatabase : UMAPIObject, IUMAPIDatabase
	{
		/// <summary>
		/// Keyed by position (0, 1, 2, …) in load or add order, not by function code;
		/// GetFunctionByCode reads keys 0 to Count-1 in turn and so needs these keys to have no
		/// gaps.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, UMAPIFunctionDesc> m_Functions;
		/// <summary>
		/// Keyed by function code; holds the parent code, whether any function names this code as
		/// its parent, and the level. It also has placeholder entries for codes that appear only as
		/// parents, such as 0.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, UMAPIFunctionDesc2> m_Functions2;
		/// <summary>
		/// Level number to an ArrayList of boxed function codes at that level; only
		/// InitializeFunctionsMap fills it, FunctionAddItem does not.
		/// </summary>
		private System.Collections.Generic.Dictionary<short, System.Collections.ArrayList> m_Levels;
		/// <summary>
		/// Static, so one counter is shared by every instance in the process; it starts at 0 and
		/// only incrementRightsVer changes it.
		/// </summary>
		private static int m_RightsVersion;
		/// <summary>
		/// False until InitializeFunctionsMap finishes; the navigation methods test it to decide
		/// whether to load the map first.
		/// </summary>
		private bool m_boFunctionsMapInitialized = false;

		/// <summary>
		/// Only creates empty maps; nothing is read from the database until a map method or query
		/// runs.
		/// </summary>
		public UMAPIDatabase():base()
		{
			m_Functions = new System.Collections.Generic.Dictionary<int, UMAPIFunctionDesc>();
			m_Functions2 = new System.Collections.Generic.Dictionary<int, UMAPIFunctionDesc2>();
			m_Levels = new System.Collections.Generic.Dictionary<short, System.Collections.ArrayList>();
		}
		
		#region IUMAPIDatabase Membres

		/// <summary>
		/// Deletes every row from the rights, password history, user link, user, profile, developer
		/// and function tables in one transaction. The rights and link tables are emptied before
		/// the users, profiles and functions they name.
		/// </summary>
		public void EraseTables()
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::EraseTables");

			try
			{
				BeginTransaction();
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_PROFILES_RIGHTS.Name);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_USER_PROFILES.NameRoles);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_USER_PROFILES.NameSites);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_USERS.Name);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_PROFILES.NameRoles);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_PROFILES.NameSites);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_DEVELOPPERS.Name);
				ExecuteNonQuerySQL("delete from "+Schema.TBL_UMAPI_FUNCTIONS.Name);

				// Reached only if all nine deletes succeed, so the tables are either all emptied
				// or, after a rollback, all left as they were.
				CommitTransaction();
			}
			catch(Exception e)
			{
				RollbackTransaction();
				throw e;
			}
		}
		/// <summary>
		/// Returns one user's row as XML: an XML_USERS element holding one XML_USER element whose
		/// attributes are the mapped columns. A null or empty code and a code with no row both
		/// raise MSG_USER_UNDEFINED.
		/// </summary>
		public string XRT_GetAUser(string CodeUser)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.XRT_GetAUser");
			try
			{
				if(null==CodeUser||0==CodeUser.Length)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED,GetAuditLanguageCulture());
				}
				
				string l_sSQLExpression="SELECT * ";
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_USERS.Name;
				l_sSQLExpression+=" WHERE ";
				// The N prefix makes the literal a Unicode string; the code is passed through
				// Schema.SQLString before it is placed between the quotes.
				l_sSQLExpression+=Schema.TBL_UMAPI_USERS.COL_USER_CODE+"=N'"+Schema.SQLString(CodeUser)+"'";

				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				if(0==l_pRecordSet.Rows.Count)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED,GetAuditLanguageCulture());
				}

				return MakeXMLAnswer(l_pRecordSet.Rows,XmlModel.XML_USER,XmlModel.XML_USERS);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.XRT_GetAUser: {0}",e.Message);
				throw e; 
			}
		}

		/// <summary>
		/// Returns the product key that UMAPICheckKeys reports as installed for the given product,
		/// using this database's Workgroup; any exception is logged and rethrown.
		/// </summary>
		public string UMAPIFeaturesProductKey(string product)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.UMAPIFeaturesProductKey");
			try
			{
				string l_sWorkgroup=this.Workgroup;
				UMAPICheckKeys CheckKey=new UMAPICheckKeys("");
				CheckKey.Workgroup=l_sWorkgroup;
				return CheckKey.InstalledProductKey(product);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.UMAPIFeaturesProductKey : {0}",e.Message);
				throw e; 
			}
		}
		/// <summary>
		/// Builds one document from three queries on the same profile code: the profile's own row
		/// under XML_PROFILES, the functions granted to it under XML_FUNCTIONS, and its user codes
		/// under XML_USERS. An empty code raises MSG_USER_UNDEFINED, while a code with no profile
		/// row raises MSG_PROFILE_UNDEFINED.
		/// </summary>
		public string XRT_GetAProfile(string CodeProfil)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.XRT_GetAProfile");
			try
			{
				if(null==CodeProfil||0==CodeProfil.Length)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED,GetAuditLanguageCulture());
				}
				string l_sSQLExpression="SELECT ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE+",";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.COL_PROFILE_NAME+",";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.COL_DESCRIPTION;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.NameRoles;
				l_sSQLExpression+=" WHERE ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE+"=N'"+Schema.SQLString(CodeProfil)+"'";

				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				if(0==l_pRecordSet.Rows.Count)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED,GetAuditLanguageCulture());
				}

				// The document is built by hand here, not through MakeXMLAnswer, because three
				// sibling elements go under the one root.
				XmlDocument l_pXmlDoc = new XmlDocument();
				XmlElement l_pElementRoot = (XmlElement)l_pXmlDoc.AppendChild(l_pXmlDoc.CreateElement(XmlModel.XML_ROOT));
				XmlElement l_pElementProfil = l_pXmlDoc.CreateElement(XmlModel.XML_PROFILES);
				Recordset2XMLDoc(l_pRecordSet.Rows,XmlModel.XML_PROFILE,l_pElementProfil);
				l_pElementRoot.AppendChild(l_pElementProfil);
				
				// Joins rights to functions by function code through the WHERE clause, so each
				// granted function comes with its description, sorted by function code.
				l_sSQLExpression="SELECT ";
				l_sSQLExpression+="pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE+",";
                l_sSQLExpression += "f." + Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES_RIGHTS.Name+" pr,";
				l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.Name+" f";
				l_sSQLExpression+=" WHERE ";
				l_sSQLExpression+=" f."+Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE;
				l_sSQLExpression+="=pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE;
				l_sSQLExpression+=" AND pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE;
				l_sSQLExpression+="=N'"+Schema.SQLString(CodeProfil)+"'";
				l_sSQLExpression+=" ORDER BY ";
				l_sSQLExpression+=" pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE;
				l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				XmlElement l_pElementFunctions = l_pXmlDoc.CreateElement(XmlModel.XML_FUNCTIONS);
				// When the profile has no rights the XML_FUNCTIONS element is still appended, only
				// empty.
				if(0!=l_pRecordSet.Rows.Count)
				{
					Recordset2XMLDoc(l_pRecordSet.Rows,XmlModel.XML_FUNCTION,l_pElementFunctions);
				}
				l_pElementRoot.AppendChild(l_pElementFunctions);

				l_sSQLExpression="SELECT ";
				l_sSQLExpression+=Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_USER_PROFILES.NameRoles;
				l_sSQLExpression+=" WHERE ";
				l_sSQLExpression+=Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE+"=N'"+Schema.SQLString(CodeProfil)+"'";
				l_sSQLExpression+=" ORDER BY ";
				l_sSQLExpression+=Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE;
				// No row check here: a profile with no users gives an empty XML_USERS element
				// instead of an exception.
				l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				XmlElement l_pElementUsers = l_pXmlDoc.CreateElement(XmlModel.XML_USERS);
				Recordset2XMLDoc(l_pRecordSet.Rows,XmlModel.XML_USER,l_pElementUsers);
				l_pElementRoot.AppendChild(l_pElementUsers);

				// XmlDocument.OuterXml has no declaration here, so one is prepended as text; the
				// returned value is still a .NET string.
				return "<?xml version=\"1.0\" encoding=\"windows-1252\"?>" + l_pXmlDoc.OuterXml;
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.XRT_GetAProfile: {0}",e.Message);
				throw e; 
			}
		}
		/// <summary>
		/// Without a profile code, lists the code and email of all users sorted by code. With one,
		/// joins the user-profile links, keeps only that profile and adds the profile code as the
		/// first column. No rows at all raises MSG_USER_UNDEFINED.
		/// </summary>
		public string XRT_GetUsers([Optional] string CodeProfil)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.XRT_GetUsers");
			bool withProfile=(null!=CodeProfil && 0<CodeProfil.Length);
			try
			{
				string l_sSQLExpression="SELECT";
				// The fragment starts with a space because "SELECT" has no trailing space; without
				// a profile the code column is the first one.
				l_sSQLExpression+=(withProfile?" p."+Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE+",":"");
				l_sSQLExpression+=" u."+Schema.TBL_UMAPI_USERS.COL_USER_CODE;
				l_sSQLExpression+=", u."+Schema.TBL_UMAPI_USERS.COL_USEREMAIL;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_USERS.Name+" u";
				if(withProfile)
				{
					l_sSQLExpression+=", "+Schema.TBL_UMAPI_USER_PROFILES.NameRoles+" p ";
					l_sSQLExpression+=" WHERE ";
					l_sSQLExpression+="u."+Schema.TBL_UMAPI_USERS.COL_USER_CODE+" = p."+Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE;
					l_sSQLExpression+=" AND p."+Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE+" = N'"+Schema.SQLString(CodeProfil)+"'";
				}
				l_sSQLExpression+=" ORDER BY ";
				l_sSQLExpression+=(withProfile?"p."+Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE+", ":"");
				l_sSQLExpression+="u."+Schema.TBL_UMAPI_USERS.COL_USER_CODE;

				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"Avant ouverture recordset");
				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);

				if(0==l_pRecordSet.Rows.Count)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED,GetAuditLanguageCulture());
				}

				return MakeXMLAnswer(l_pRecordSet.Rows,XmlModel.XML_USER,XmlModel.XML_USERS);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.XRT_GetUsers: {0}",e.Message);
				throw e; 
			}
		}
		/// <summary>
		/// Only drops the stored user reference; nothing else is released here, and the maps stay
		/// loaded.
		/// </summary>
		public void Close()
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"Release User");
			if(null!=m_pUser)
			{
				m_pUser = null;
			}
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"Database closed");
		}
		/// <summary>
		/// Adds a function to the maps without reading the database. The cast throws
		/// InvalidCastException if the object is not a UMAPIFunction. The entry goes under key
		/// Count in m_Functions, so keys stay gapless. m_Levels and m_boFunctionsMapInitialized are
		/// left unchanged, so a later call that checks the flag still loads from the table.
		/// </summary>
		public void FunctionAddItem(object Function)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::FunctionAddItem");
			UMAPIFunctionDesc l_pFunctionDesc = new UMAPIFunctionDesc();
			UMAPIFunction l_pFunction = (UMAPIFunction)Function;
			l_pFunctionDesc.m_Code = l_pFunction.Code;
			l_pFunctionDesc.m_Parent = l_pFunction.Parent;
			l_pFunctionDesc.m_Info = l_pFunction.FnctInfo;
			l_pFunctionDesc.setXmlDescription(l_pFunction.XmlDescription);
    		m_Functions[m_Functions.Count] = l_pFunctionDesc;
			#region initialisation de la carte des fonctions
			UMAPIFunctionDesc2 l_Functions2 = new UMAPIFunctionDesc2();
			l_Functions2.m_Parent = l_pFunctionDesc.m_Parent;
			// A new UMAPIFunctionDesc2 replaces any entry already stored under this code.
			m_Functions2[l_pFunctionDesc.m_Code] = l_Functions2;
			// Makes sure the parent has an entry, so IsParent and the level walk below find it;
			// the parent is then marked as having at least one child.
			if (false == m_Functions2.ContainsKey(l_pFunctionDesc.m_Parent)) m_Functions2[l_pFunctionDesc.m_Parent] = new UMAPIFunctionDesc2();
			m_Functions2[l_pFunctionDesc.m_Parent].m_IsParent = true;
			// The level is worked out from the parent chain now in m_Functions2, so the parent's
			// own ancestors count only if they were added earlier.
			l_Functions2.m_level = CalculateFunctionLevel(l_pFunctionDesc.m_Code, 0); 
			if (UMAPIFunctionDesc2.m_maxlevel < l_Functions2.m_level) 
			{
				UMAPIFunctionDesc2.m_maxlevel = l_Functions2.m_level; 
			}
			#endregion
		}
		/// <summary>
		/// Empties all three maps and clears the flag, so the next navigation call reloads them
		/// from the table; the static UMAPIFunctionDesc2.m_maxlevel is not changed here.
		/// </summary>
		public void RazFunctionMap()
		{
			m_Functions.Clear();
			m_Functions2.Clear();
			m_Levels.Clear();
			m_boFunctionsMapInitialized=false;
		}
			/// <summary>
			/// Steps through the children of Parent one call at a time, with pIndex as the cursor.
			/// Each call takes the first entry in m_Functions whose parent is Parent and whose key
			/// is at least pIndex, fills the passed function object from it, and sets pIndex to
			/// that key plus one. For example, a match at key 2 sets pIndex to 3, so the next call
			/// searches keys 3 and above. When nothing is left, an ArgumentException ends the loop.
			/// </summary>
			public void FunctionGetItem(ref int pIndex,int Parent,object Function)
		{
			int l_iStartIndex;

           Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::GetFunctionByCode");
			
			try
			{
				// The map is loaded only when a walk starts at index 0, so calls in the middle of
				// a walk never rebuild it.
				if (0 == pIndex && !m_boFunctionsMapInitialized)
					this.InitializeFunctionsMap();

				try
				{
					l_iStartIndex = pIndex;

					// First throws when no entry matches; the catch below turns that, or any
					// failure in Initialize, into an ArgumentException.
					var FirstMatch = m_Functions.Where(f => f.Value.m_Parent == Parent && f.Key >= l_iStartIndex).First();
					
					UMAPIFunctionDesc l_pFunctionDesc = FirstMatch.Value;
					pIndex = FirstMatch.Key + 1;

					IUMAPIFunction l_pFunction = (IUMAPIFunction)Function;
					l_pFunction.Initialize(this,m_pUser,l_pFunctionDesc.m_Code,l_pFunctionDesc.m_Parent,l_pFunctionDesc.getXmlDescription(),l_pFunctionDesc.m_Info);
					l_pFunction.DisplayOrder = l_pFunctionDesc.m_DisplayOrder;
				}
				catch
				{
					//return exception.
					Function = null;
					throw new System.ArgumentException();
				}
			}
			catch(Exception e) { throw e; }
		}
		/// <summary>
		/// Write-only: casting a non-null object that is not an IUMAPIUser throws
		/// InvalidCastException, while null is stored as is.
		/// </summary>
		public object User
		{
			set
			{
				m_pUser = (IUMAPIUser)value;
			}
		}
			/// <summary>
			/// Returns a new UMAPIFunction built from the first entry with this code, reading keys
			/// 0 to Count-1 in order. It loads the map first if needed and raises MSG_NO_FUNCTION
			/// when no entry has the code.
			/// </summary>
			public object GetFunctionByCode(int Code)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::GetFunctionByCode");
			
			try
			{
				if (false == m_boFunctionsMapInitialized)
					this.InitializeFunctionsMap();

				for (int i = 0; i < m_Functions.Count; i++)
				{
					UMAPIFunctionDesc l_pFunctionDesc = m_Functions[i];
					if (Code == l_pFunctionDesc.m_Code)
					{
						UMAPIFunction l_pFunction = new UMAPIFunction();
						l_pFunction.Initialize(this,m_pUser,l_pFunctionDesc.m_Code,l_pFunctionDesc.m_Parent,l_pFunctionDesc.getXmlDescription(),l_pFunctionDesc.m_Info);
						l_pFunction.DisplayOrder = l_pFunctionDesc.m_DisplayOrder;
						return l_pFunction;
					}
				}
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_NO_FUNCTION,GetAuditLanguageCulture());
			}
			catch(Exception e) { throw e; }
		}
		/// <summary>
		/// Each get builds and opens a new UMAPIFunctions collection with this database, the
		/// current user and 0; nothing is cached between gets.
		/// </summary>
		public object Functions
		{
			get
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::get_Functions");
				try
				{
					UMAPIFunctions l_pFunctions=new UMAPIFunctions();
					l_pFunctions.Open(this,m_pUser,0);					
					return l_pFunctions;
				}
				catch(Exception e) { throw e; }
			}
		}
		/// <summary>
		/// Each get opens a new UMAPIProfiles collection for the current user; open failures are
		/// logged and rethrown.
		/// </summary>
		public object Profiles
		{
			get
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.Profiles");
				try
				{
					UMAPIProfiles l_pProfils=new UMAPIProfiles();
					l_pProfils.Open(this, m_pUser); 
					return l_pProfils;
				}
				catch(Exception e) 
				{ 
					Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.Profiles: {0}",e.Message);
					throw e; 
				}
			}
		}

		/// <summary>
		/// Same pattern as Profiles, but opens a new UMAPISites collection.
		/// </summary>
		public object Sites
		{
			get
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.Sites");
				try
				{
					UMAPISites l_pSites=new UMAPISites();
					l_pSites.Open(this, m_pUser); 
					return l_pSites;
				}
				catch(Exception e) 
				{ 
					Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.Sites: {0}",e.Message);
					throw e; 
				}
			}
		}

		/// <summary>
		/// Only UmapiProfileKindProfiles gives the profiles collection; every other enum value
		/// gives the sites collection.
		/// </summary>
		public object GetProfilesByKind(UmapiEnums.UmapiProfileKindEnum profilesKind)
		{
			object profileObject = null;
			if(UmapiEnums.UmapiProfileKindEnum.UmapiProfileKindProfiles== profilesKind)
				profileObject = this.Profiles;
			else
				profileObject = this.Sites;

			return profileObject;
		}

		/// <summary>
		/// CheckInterface is given the user object and MSG_BAD_OLE_INTERFACE before the object is
		/// cast and kept as the user for later calls.
		/// </summary>
		public void Open(object User)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::Open");
			try
			{
				CheckInterface(User, UmapiEnums.ExceptionMessagesEnum.MSG_BAD_OLE_INTERFACE);
				m_pUser=(IUMAPIUser)User;

			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Lists only the profile codes, sorted; an empty profile table raises
		/// MSG_PROFILE_UNDEFINED.
		/// </summary>
		public string XRT_GetProfiles()
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.XRT_GetProfiles");
			try
			{
				string l_sSQLExpression="SELECT ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.NameRoles;
				l_sSQLExpression+=" ORDER BY ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES.COL_PROFILE_CODE;

				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				if(0==l_pRecordSet.Rows.Count)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED,GetAuditLanguageCulture());
				}

                return MakeXMLAnswer(l_pRecordSet.Rows, XmlModel.XML_PROFILE, XmlModel.XML_PROFILES);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.XRT_GetProfiles: {0}",e.Message);
				throw e; 
			}
		}	
		/// <summary>
		/// When the code is omitted it is 0, so for 0 or a negative value every function is
		/// returned, sorted by code. A positive code returns that function and its direct children,
		/// sorted by parent then code. For example, 5 returns row 5 and the rows whose parent is 5,
		/// but not their children. No rows raises MSG_NO_FUNCTION.
		/// </summary>
		public string XRT_GetFunctionsByCode([Optional] int CodeFonction)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.XRT_GetFunctionsByCode");
			try
			{
				string l_sSQLExpression="SELECT * ";
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.Name;
				if(0<CodeFonction)
				{
					l_sSQLExpression+=" WHERE ";
					// The code is an int written with ToString, so it goes into the SQL without
					// quotes.
					l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION+"="+CodeFonction.ToString();
					l_sSQLExpression+=" OR "+Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE+"="+CodeFonction.ToString();
					l_sSQLExpression+=" ORDER BY ";
					l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION+",";
					l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE;
				}
				else
				{
					l_sSQLExpression+=" ORDER BY ";l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE;
				}

				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				if(0==l_pRecordSet.Rows.Count)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_NO_FUNCTION,GetAuditLanguageCulture());
				}

				return MakeXMLAnswer(l_pRecordSet.Rows,XmlModel.XML_FUNCTION,XmlModel.XML_FUNCTIONS);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.XRT_GetFunctionsByCode: {0}",e.Message);
				throw e; 
			}
		}
		/// <summary>
		/// Lists granted functions with their descriptions, sorted by profile then function, for
		/// one profile or for all profiles when the code is null or empty; no rows raises
		/// MSG_NO_FUNCTION.
		/// </summary>
		public string XRT_GetFunctionByProfil([Optional] string CodeProfil)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.XRT_GetFunctionByProfil");
			try
			{
				string l_sSQLExpression="SELECT ";
				l_sSQLExpression+=" pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE;
				l_sSQLExpression+=", pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE;
				l_sSQLExpression+=", f."+Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_UMAPI_PROFILES_RIGHTS.Name+" pr,";
				l_sSQLExpression+=Schema.TBL_UMAPI_FUNCTIONS.Name+" f ";
				l_sSQLExpression+=" WHERE ";
				l_sSQLExpression+=" f."+Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE;
				l_sSQLExpression+="=pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE;
				if(null!=CodeProfil && 0<CodeProfil.Length)
				{
					l_sSQLExpression+=" AND pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE;
					l_sSQLExpression+=" =N'"+Schema.SQLString(CodeProfil)+"'";
				}
				l_sSQLExpression+=" ORDER BY ";
				l_sSQLExpression+=" pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_PROFILE_CODE;
				l_sSQLExpression+=", pr."+Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE;

				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				if(0==l_pRecordSet.Rows.Count)
				{
					throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_NO_FUNCTION,GetAuditLanguageCulture());
				}

				return MakeXMLAnswer(l_pRecordSet.Rows,XmlModel.XML_FUNCTION,XmlModel.XML_FUNCTIONS);
			}
			catch(Exception e) 
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.XRT_GetFunctionByProfil: {0}",e.Message);
				throw e; 
			}
		}
		#region map hiérarchique des fonctions
		#region méthodes publiques
			/// <summary>
			/// True when at least one function names this code as its parent. Codes that are not in
			/// m_Functions2, either as a function or as a parent, raise ArgumentException.
			/// </summary>
			public bool IsParent(int function)
		{
			//#Init Hash
			if (false == m_boFunctionsMapInitialized)
				this.InitializeFunctionsMap(); //execute only once

			//#Check
			if (false == m_Functions2.ContainsKey(function))
				throw new System.ArgumentException(string.Format("UMAPIDatabase.IsParent: m_Functions2.ContainsKey('{0}') == false",function));
			
			//#Search
			if (true == m_Functions2[function].m_IsParent) 
				return true;
			return false;
		}
			/// <summary>
			/// Returns the parent code stored for the child; 0 means a top-level function. An
			/// unknown code raises ArgumentException.
			/// </summary>
			public int GetParent(int child)
		{
			//#Init Hash
			if (false == m_boFunctionsMapInitialized)
				this.InitializeFunctionsMap(); //execute only once

			//#Check
			if (false == m_Functions2.ContainsKey(child))
				throw new System.ArgumentException(string.Format("UMAPIDatabase.GetParent: m_Functions2.ContainsKey('{0}') == false",child));

			return (short)m_Functions2[child].m_Parent;
		}
			/// <summary>
			/// Level as computed by CalculateFunctionLevel: 0 for code 0, 1 for a function whose
			/// parent is 0, and one more for each further ancestor.
			/// </summary>
			public short GetFunctionLevel(int function)
		{
			//#Init Hash
			if (false == m_boFunctionsMapInitialized)
				this.InitializeFunctionsMap(); //execute only once

			//#Check
			if (false == m_Functions2.ContainsKey(function))
				throw new System.ArgumentException(string.Format("UMAPIDatabase.GetFunctionLevel: m_Functions2.ContainsKey('{0}') == false",function));

			return (short)m_Functions2[function].m_level;
		}
		/// <summary>
		/// Returns the stored UMAPIFunctionDesc2 object itself, so changes made by the caller show
		/// up in the map.
		/// </summary>
		internal UMAPIFunctionDesc2 GetFunctionDesc(int function)
		{
			//#Init Hash
			if (false == m_boFunctionsMapInitialized)
				this.InitializeFunctionsMap(); //execute only once

			//#Check
			if (false == m_Functions2.ContainsKey(function))
				throw new System.ArgumentException(string.Format("UMAPIDatabase.GetFunctionLevel: m_Functions2.ContainsKey('{0}') == false",function));

			return m_Functions2[function];
		}
		/// <summary>
		/// Reads a static field shared by all instances; it holds the highest level found by any
		/// load or add in the process.
		/// </summary>
		public short MaxFunctionLevel
		{
			get
			{
				//#Init Hash
				if (false == m_boFunctionsMapInitialized)
					this.InitializeFunctionsMap(); //execute only once
				return (short)UMAPIFunctionDesc2.m_maxlevel;
			}
		}
		/// <summary>
		/// Counts the codes InitializeFunctionsMap stored at this level. Level 0 holds the
		/// placeholder code 0 when any function has parent 0. A level above the maximum raises
		/// ArgumentException.
		/// </summary>
		public int CountFunctionsByLevel(short level)
		{
			//#Init Hash
			if (false == m_boFunctionsMapInitialized)
				this.InitializeFunctionsMap(); //execute only once

			//#Check
			if (level > UMAPIFunctionDesc2.m_maxlevel) 
				throw new ArgumentException("level > CUMAPIFunctionDesc2.m_maxlevel","level");

			return m_Levels[level].Count; // ArrayList
		}
		/// <summary>
		/// Gives the code at a position in the level's list, which is in the order the second pass
		/// of InitializeFunctionsMap met the codes. To read a whole level, use indexes 0 to
		/// CountFunctionsByLevel(level) - 1.
		/// </summary>
		public int GetFunctionCodeByLevel(short level, int index)
		{
			//#Init Hash
			if (false == m_boFunctionsMapInitialized)
				this.InitializeFunctionsMap(); //execute only once

			//#Check
			if (level > UMAPIFunctionDesc2.m_maxlevel) 
				throw new ArgumentException("level > CUMAPIFunctionDesc2.m_maxlevel","level");

			if (index >= m_Levels[level].Count) 
				throw new ArgumentException("index >= m_Levels[level].Count","index");

			return (int) m_Levels[level][index]; // ArrayList
		}
		#endregion  //méthodes publiques

		#region gestion des droits
		/// <summary>
		/// Returns the shared counter; callers can compare it with an earlier reading to see
		/// whether IncRightsVersion ran in between.
		/// </summary>
		public int RightsVersion
		{
			get
			{
				return m_RightsVersion;
			}
		}
		#endregion
		/// <summary>
		/// Instance wrapper over the static incrementRightsVer, so callers holding only the
		/// interface can bump the shared counter.
		/// </summary>
		public void IncRightsVersion()
		{
			UMAPIDatabase.incrementRightsVer();
		}
		#region gestion des droits
		/// <summary>
		/// Reads the properties column of the configuration row for UMAPI_DATA_VERSION and parses
		/// it as an int. A missing row gives 0, and any exception, including text that int.Parse
		/// rejects, is logged and also gives 0.
		/// </summary>
		public int UMAPIDataVersion
		{
			get
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.get_UMAPIDataVersion");
				int val = 0; //version 0 by default! not present
				try
				{
					string l_sSQLExpression="SELECT ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES;
					l_sSQLExpression+=" FROM ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.Name;
					l_sSQLExpression+=" WHERE ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UMAPI_DATA_VERSION+"'";
					
					DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
					if(0!=l_pRecordSet.Rows.Count)
						val = int.Parse(l_pRecordSet.Rows[0][l_pRecordSet.Columns[0]].ToString());
				}
				catch(Exception e) 
				{ 
					Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in 'UMAPIDatabase.get_UMAPIDataVersion': {0}",e.Message);
				}
				return val;
			}
		}
		/// <summary>
		/// Reads the properties text of the UMAPI_DATA_CRYPT_KEY configuration row; a missing row
		/// or any exception gives an empty string, and exceptions are only logged.
		/// </summary>
		public string UMAPIDataCryptKeyGet()
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.UMAPIDataCryptKeyGet");
			string val = ""; //key by default! not present
			try
			{
				string l_sSQLExpression="SELECT ";
				l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES;
				l_sSQLExpression+=" FROM ";
				l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.Name;
				l_sSQLExpression+=" WHERE ";
				l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UMAPI_DATA_CRYPT_KEY+"'";
				
				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				if(0!=l_pRecordSet.Rows.Count)
					val = l_pRecordSet.Rows[0][l_pRecordSet.Columns[0]].ToString();
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in 'UMAPIDatabase.UMAPIDataCryptKeyGet': {0}",e.Message);
			}
			return val;
		}
		/// <summary>
		/// Inserts the configuration row when IfKeyPresent finds none and updates it otherwise.
		/// Single quotes in the value are doubled so the text stays inside its SQL literal. Unlike
		/// the getter, failures are rethrown, with the bare throw keeping the original stack trace.
		/// </summary>
		public void UMAPIDataCryptKeySet(string p_strCryptKey)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.UMAPIDataCryptKeySet");
			try
			{
				string l_sSQLExpression="";
				if (!IfKeyPresent(Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UMAPI_DATA_CRYPT_KEY))
				{
					l_sSQLExpression="INSERT INTO ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.Name;
					l_sSQLExpression+=" ("+Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+","+Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES+") ";
					l_sSQLExpression+=" VALUES ";
					l_sSQLExpression+=" (N'"+Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UMAPI_DATA_CRYPT_KEY+"',N'"+p_strCryptKey.Replace("'","''")+"')";
				}
				else
				{
					l_sSQLExpression="UPDATE ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.Name;
					l_sSQLExpression+=" SET ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES+"=N'"+p_strCryptKey.Replace("'","''")+"' ";
					l_sSQLExpression+=" WHERE ";
					l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.TBL_XL_CONFIGURATION.COL_APPLICATION_VALUES.UMAPI_DATA_CRYPT_KEY+"'";
				}
				ExecuteNonQuerySQL(l_sSQLExpression);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in 'UMAPIDatabase.UMAPIDataCryptKeySet': {0}",e.Message);
				throw;
			}
		}
		/// <summary>
		/// Returns the stored database id, creating it on first use. When the stored value is
		/// empty, a new GUID in "N" format (32 hex digits, no hyphens) is stored and read back. If
		/// the read-back value differs, the error is logged and an empty string is returned.
		/// Exceptions are logged and also give an empty string.
		/// </summary>
		public string XCSDatabaseID
		{
			get
			{
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"UMAPIDatabase.get_XCSDatabaseID");
				string val = ""; //GUID by default! not present
				try
				{
					val = BaseObject.XlConfiguration_get_Property(Schema.TBL_XL_CONFIGURATION.UMAPI_PROPERTIES_NAMES.XCS_DB_ID);
					if (0 == val.Length) //if not present yet => then create one now
					{
						val = Guid.NewGuid().ToString("N");

						BaseObject.XlConfiguration_set_Property(Schema.TBL_XL_CONFIGURATION.UMAPI_PROPERTIES_NAMES.XCS_DB_ID,val);
						string l_sStoredVal = BaseObject.XlConfiguration_get_Property(Schema.TBL_XL_CONFIGURATION.UMAPI_PROPERTIES_NAMES.XCS_DB_ID);
						if (val.CompareTo(l_sStoredVal) != 0) // should be eq 0
						{
							Tracer.Trace(Tracer.LogMsgLevel.elmlError,
								"Error in 'UMAPIDatabase.get_XCSDatabaseID': the UMAPI property ({0}='{1}') could not be stored in the {2} table",
								Schema.TBL_XL_CONFIGURATION.UMAPI_PROPERTIES_NAMES.XCS_DB_ID,val,Schema.TBL_XL_CONFIGURATION.Name);
							val = "";
						}
					}
				}
				catch(Exception e) 
				{ 
					Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in 'UMAPIDatabase.get_XCSDatabaseID': {0}",e.Message);
				}
				return val;
			}
		}
 		#endregion
		#endregion
		#endregion

		#region MEMBRES PRIVEES
		/// <summary>
		/// Interlocked.Increment makes the read-add-write one atomic step, so increments from
		/// different threads are not lost.
		/// </summary>
		public static void incrementRightsVer()
		{
			System.Threading.Interlocked.Increment(ref m_RightsVersion);
		}
		/// <summary>
		/// True when at least one configuration row has this application name; only the row count
		/// is used, not the value.
		/// </summary>
		private bool IfKeyPresent(string strKeyName)
		{
			string l_sSQLExpression="SELECT ";
			l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES;
			l_sSQLExpression+=" FROM ";
			l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.Name;
			l_sSQLExpression+=" WHERE ";
			l_sSQLExpression+=Schema.TBL_XL_CONFIGURATION.COL_APPLICATION+"=N'"+Schema.SQLString(strKeyName)+"'";
				
			DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
			return 0 < l_pRecordSet.Rows.Count;	
		}
		/// <summary>
		/// Loads the three function maps from the functions table in two passes. The first pass
		/// fills m_Functions by position and m_Functions2 with parent links. The second works out
		/// levels only after every parent link is in place, because CalculateFunctionLevel looks up
		/// each ancestor in m_Functions2. The flag is set only after both passes succeed, and
		/// errors are logged and rethrown.
		/// </summary>
		private void InitializeFunctionsMap()
		{
			try
			{
				// If the map was already loaded, it is emptied first, so a reload never mixes old
				// and new rows.
				if (m_boFunctionsMapInitialized) //clear previously initialized map.
				{
					m_Functions.Clear();
					m_Functions2.Clear();
					m_Levels.Clear();
					m_boFunctionsMapInitialized=false;

				}
				string l_sSQLExpression="select " + Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "," +  Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + "," + Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION + "," + Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO + "," + Schema.TBL_UMAPI_FUNCTIONS.COL_DISPLAY_ORDER +  " from " + Schema.TBL_UMAPI_FUNCTIONS.Name;
				DataTable l_pRecordSet=this.ExecuteQuerySQL(l_sSQLExpression,0,0);
				
			
				int i = 0;
				foreach (DataRow recordData in l_pRecordSet.Rows)
				{
					UMAPIFunctionDesc l_pFunctionDesc = new UMAPIFunctionDesc();

					// The code must parse or int.Parse throws. Parent and display order use
					// TryParse, which leaves 0 on null or non-numeric text, so such a row is
					// treated as top-level with order 0.
					l_pFunctionDesc.m_Code = int.Parse(recordData[l_pRecordSet.Columns[Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE]].ToString());
					int.TryParse(recordData[l_pRecordSet.Columns[Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION]].ToString(),out l_pFunctionDesc.m_Parent);
					l_pFunctionDesc.setXmlDescription(recordData[l_pRecordSet.Columns[Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION]].ToString());
					l_pFunctionDesc.m_Info = recordData[l_pRecordSet.Columns[Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO]].ToString();
					int.TryParse(recordData[l_pRecordSet.Columns[Schema.TBL_UMAPI_FUNCTIONS.COL_DISPLAY_ORDER]].ToString(),out l_pFunctionDesc.m_DisplayOrder);
					
					m_Functions[i++] = l_pFunctionDesc;
					// The code may already have a placeholder entry made when an earlier row named
					// it as a parent; reusing it keeps the m_IsParent flag already set.
					if (false == m_Functions2.ContainsKey(l_pFunctionDesc.m_Code)) 
					{
						m_Functions2[l_pFunctionDesc.m_Code] = new UMAPIFunctionDesc2();
					}
					m_Functions2[l_pFunctionDesc.m_Code].m_Parent = l_pFunctionDesc.m_Parent;
					if (false == m_Functions2.ContainsKey(l_pFunctionDesc.m_Parent)) 
					{
						m_Functions2[l_pFunctionDesc.m_Parent] = new UMAPIFunctionDesc2();
					}
					m_Functions2[l_pFunctionDesc.m_Parent].m_IsParent=true;
				}
				// Also visits parent-only placeholders; code 0 gets level 0 and is listed under
				// level 0 in m_Levels.
				foreach(KeyValuePair<int,UMAPIFunctionDesc2> kvp in m_Functions2)
		    	{
					kvp.Value.m_level = CalculateFunctionLevel(kvp.Key, 0); 
					if (false == m_Levels.ContainsKey((short)kvp.Value.m_level)) 
					{
						m_Levels[(short)kvp.Value.m_level] = new ArrayList();
					}
					m_Levels[(short)kvp.Value.m_level].Add(kvp.Key);
					// m_maxlevel is static and only grows here, so it is shared by every instance.
					if (UMAPIFunctionDesc2.m_maxlevel < kvp.Value.m_level) 
					{
						UMAPIFunctionDesc2.m_maxlevel = kvp.Value.m_level; 
					}
				}
				m_boFunctionsMapInitialized = true;	
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in UMAPIDatabase.InitializeFunctionsMap:{0}",e.Message);
				throw e; 
			}
		}
		#endregion
		#region MEMBRES PRIVES
		/// <summary>
		/// Creates one ElementACreer element for the row, with one attribute per column that
		/// XRTModele2XML maps to a non-empty name; other columns are left out. Values are written
		/// with ToString, so a DBNull becomes an empty attribute.
		/// </summary>
		private void Record2XMLDoc(DataRow Record, string ElementACreer, XmlElement ElParent)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::Record2XMLDoc");
			XmlElement l_pElement = ElParent.OwnerDocument.CreateElement(ElementACreer);
			try
			{	
				for (int i = 0; i < Record.Table.Columns.Count; i++)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"type of the column {0} ({1}):{2}",i,Record.Table.Columns[i].ColumnName,Record.Table.Columns[i].DataType);
					string sBalise = XRTModele2XML(Record.Table.Columns[i].ColumnName);
					if("" != sBalise)
					{
						l_pElement.SetAttribute(sBalise, Record[Record.Table.Columns[i]].ToString());
					}
				}
				ElParent.AppendChild(l_pElement);
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in CUMAPIDatabase::Record2XMLDoc:{0}",e.Message);
				throw e; 
			}
		}
		/// <summary>
		/// Adds one element per row under ElParent, in row order; zero rows adds nothing and is not
		/// an error.
		/// </summary>
		private void Recordset2XMLDoc(DataRowCollection Recordset, string ElementACreer, XmlElement ElParent)
		{
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::Recordset2XMLDoc");
			try
			{
				foreach (DataRow iterRow in Recordset)
				{					
					Record2XMLDoc(iterRow, ElementACreer, ElParent);
				}

				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"CUMAPIDatabase::Fin Recordset2XMLDoc");

			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in CUMAPIDatabase::Recordset2XMLDoc:{0}",e.Message);
				throw e; 
			}
		}
		/// <summary>
		/// Wraps the rows as an XML_ROOT element containing one ElParent element, which holds one
		/// ElementACreer element per row, and prepends the same declaration text that
		/// XRT_GetAProfile uses.
		/// </summary>
		private string MakeXMLAnswer(DataRowCollection Recordset, string ElementACreer, string ElParent)
		{
			try 
			{
				XmlDocument l_pXmlDoc = new XmlDocument();
				XmlElement l_pElementRoot = (XmlElement)l_pXmlDoc.AppendChild(l_pXmlDoc.CreateElement(XmlModel.XML_ROOT));
				XmlElement l_pElement = l_pXmlDoc.CreateElement(ElParent);
				Recordset2XMLDoc(Recordset,ElementACreer,l_pElement);
				l_pElementRoot.AppendChild(l_pElement);
				return "<?xml version=\"1.0\" encoding=\"windows-1252\"?>" + l_pXmlDoc.OuterXml;
			}
			catch(Exception e) 
			{ 
				Tracer.Trace(Tracer.LogMsgLevel.elmlError,e,"Exception in CUMAPIDatabase::MakeXMLAnswer:{0}",e.Message);
				throw e; 
			}
			
		}
		/// <summary>
		/// Looks the column name up in the XmlModel instance. Any exception from the lookup or from
		/// ToString gives an empty string, which Record2XMLDoc takes as "leave this column out".
		/// </summary>
		private string XRTModele2XML(string strColonne)
		{	
			XmlModel l_pModele = XmlModel.GetInstance();
			string l_sResult;
			try
			{
				l_sResult = l_pModele[strColonne].ToString();
			}
			catch (Exception)
			{
				l_sResult = "";
			}
			Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,"column:{0} => xml tag:{1}",strColonne,l_sResult);
			return l_sResult;
   		}
		#region map hiérarchique des fonctions
		/// <summary>
		/// Adds one for each step up the parent chain until a parent of 0. Example: code 12 with
		/// parent 5, and 5 with parent 0: (12,0) raises level to 1 and recurses to (5,1), which
		/// raises it to 2 and stops at parent 0, so 12 is level 2, 5 is level 1 and 0 is level 0.
		/// Every ancestor must be in m_Functions2, or the indexer throws KeyNotFoundException.
		/// </summary>
		private int CalculateFunctionLevel(int function, int level)
		{
			if (0 == function) return 0;

			level++;

			UMAPIFunctionDesc2 l_aFuncDesc = m_Functions2[function];

			if (0 != l_aFuncDesc.m_Parent)
			{
				level = CalculateFunctionLevel(l_aFuncDesc.m_Parent, level);
			}

			return level;
	    }
		#endregion
		#endregion
	}
}
