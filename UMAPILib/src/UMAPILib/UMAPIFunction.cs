/*
 * Maintains a tree of functions stored in a database table, each with a code, a parent code, info,
 * a display order and texts in several languages. A descriptor class holds one row, and its texts
 * are kept as one XML string by CLocalizedDescription. UMAPIFunctions is the in-memory list of one
 * parent's children: Open fills it through the database object's FunctionGetItem, and its indexer
 * wraps each descriptor in a UMAPIFunction bound to the same database and user. Add, Remove and
 * Import write SQL directly. Import reads nested function elements from an XML file, and Export
 * writes the tree back in that nested shape.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace UMAPILib
{
    /// <summary>
    /// Plain descriptor of one function row. UMAPIFunctions keeps these in memory, and
    /// UMAPIFunction extends it with COM-facing properties and database access.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class UMAPIFunctionDesc : UMAPIObject
    {
        /// <summary>
        /// A code of 0 marks a descriptor not yet matched to a stored row, and the recursive Import
        /// inserts such a descriptor instead of updating it.
        /// </summary>
        public int m_Code;
        /// <summary>
        /// 0 means no parent. Update and Add then leave the parent column out of their SQL, and the
        /// recursive Import writes NULL when it inserts.
        /// </summary>
        public int m_Parent;
        public string m_Info;
        /// <summary>
        /// Holds all per-language texts as one XML string, which getXmlDescription and
        /// setXmlDescription pass through unchanged.
        /// </summary>
        public CLocalizedDescription m_Description;
        public int m_DisplayOrder;

        public UMAPIFunctionDesc()
        {
            m_Code = 0;
            m_Parent = 0;
            m_Description = new CLocalizedDescription();
            m_Info = "";
            m_DisplayOrder = 0;
        }

        /// <summary>
        /// Copies code, parent and info. It builds a separate CLocalizedDescription from the
        /// source's XML string, so later edits to one do not reach the other. m_DisplayOrder stays
        /// 0.
        /// </summary>
        public UMAPIFunctionDesc(UMAPIFunctionDesc d)
        {
            m_Code = d.m_Code;
            m_Parent = d.m_Parent;
            m_Info = d.m_Info;
            m_Description = new CLocalizedDescription(d.m_Description);
        }

        public string getXmlDescription()
        {
            return m_Description.ToString();
        }

        /// <summary>
        /// Stores the string as given, without parsing it.
        /// </summary>
        public void setXmlDescription(string description)
        {
            m_Description.setXML(description);
        }

        /// <summary>
        /// Returns the text for lang, falling back to other languages in the way
        /// CLocalizedDescription.GetDescription does.
        /// </summary>
        public string getDescription(string lang)
        {
            return m_Description.GetDescription(lang);
        }

        public void setDescription(string lang, string description)
        {
            m_Description.SetDescription(lang, description);
        }
    }


    [ComVisibleAttribute(false)]
    class UMAPIFunctionDesc2
    {
        public int m_Parent;
        public bool m_IsParent;
        public int m_level;
        /// <summary>
        /// Static, so one value is shared by every instance of this class.
        /// </summary>
        public static int m_maxlevel;
        public UMAPIFunctionDesc2()
        {
            m_Parent = 0;
            m_IsParent = false;
            m_level = 0;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through IUMAPIFunction, and
    /// the GUID fixes its COM class identity.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("F5C95CC5-7E1E-3FAD-B5C1-CBD43683EE52")]
    public class UMAPIFunction: UMAPIFunctionDesc, IUMAPIFunction
    {
        /// <summary>
        /// Set only by Initialize. Functions hands it to the child collection's Open, so Initialize
        /// must run before Functions is read.
        /// </summary>
        IUMAPIDatabase m_pDatabase;

        /// <summary>
        /// Exposes the whole multi-language XML string, while Description reads or writes a single
        /// language.
        /// </summary>
        public string XmlDescription
        {
            get
            {
                return getXmlDescription();
            }
            set
            {
                setXmlDescription(value);
            }
        }

        public string FnctInfo
        {
            get
            {
                return m_Info;
            }
            set
            {
                m_Info = value;
            }
        }

        public int Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        public int DisplayOrder
        {
            get
            {
                return m_DisplayOrder;
            }
            set
            {
                m_DisplayOrder = value;
            }
        }

        /// <summary>
        /// Writes the description XML and info back to the row whose code is m_Code. For code 12
        /// and parent 3, the statement sets the parent to 3 and ends with WHERE code = 12. A parent
        /// of 0 leaves the stored parent as it is, and the display order is never written here.
        /// </summary>
        public void Update()
        {
            try
            {
                string sSQL = "UPDATE ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.Name;
                // The N prefix makes each value a Unicode string literal.
                sSQL += " set " + Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION + "=N'" + Schema.SQLString(getXmlDescription())+"'";
                sSQL += " , " + Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO + "=N'" + Schema.SQLString(m_Info)+"'";
                if (m_Parent != 0)
                    sSQL += " , " + Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + "=" + m_Parent.ToString();
                sSQL += " WHERE ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "=" + m_Code.ToString();
                ExecuteNonQuerySQL(sSQL);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Takes untyped objects for COM callers and casts them, so a non-null argument that does
        /// not implement IUMAPIDatabase or IUMAPIUser throws InvalidCastException. Display order is
        /// not a parameter, so callers that need it set DisplayOrder afterwards.
        /// </summary>
        public void Initialize(
            Object Database,
            Object User,
            int Code,
            int Parent,
            string Description,
            string MoreInfo)
        {
            m_pUser = (IUMAPIUser) User;
            m_pDatabase = (IUMAPIDatabase) Database;
            this.Code = Code;
            this.Parent = Parent;
            this.XmlDescription = Description;
            this.FnctInfo = MoreInfo;
        }

        /// <summary>
        /// Builds and opens a new child collection on every read, listing the functions whose
        /// parent is this function's code. Nothing is cached between reads.
        /// </summary>
        public Object Functions
        {
            get
            {
                try
                {
                    UMAPIFunctions fs = new UMAPIFunctions();
                    fs.Open(m_pDatabase, m_pUser, m_Code);
                    return fs;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Writes only the language returned by getLang. Reads fall back to other languages when
        /// that one has no text.
        /// </summary>
        public string Description
        {
            get
            {
                return getDescription(getLang());
            }
            set
            {
                setDescription(getLang(), value);
            }
        }

        public int Code
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }
    }

    /// <summary>
    /// In-memory list of the direct children of one parent code, keyed by code. Add, Remove and
    /// Import also write the database.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("95D7BFC1-9741-3D6F-B92A-787F95E19132")]
    public class UMAPIFunctions : UMAPIObjectCollection, IUMAPIFunctions
    {
        IUMAPIDatabase m_pDatabase;
        /// <summary>
        /// The parent code this collection was opened for. Add gives it to every function it
        /// inserts, whatever that function's own Parent was.
        /// </summary>
        int m_Parent;

        /// <summary>
        /// After the file loads, one transaction covers recording the file's key, reading every
        /// existing function, writing each function in the file, pruning some unlisted codes and
        /// resetting the function map. Any exception rolls back and is rethrown. ActiveConnectionId
        /// is only written to the trace.
        /// </summary>
        public void Import(string Url, string ActiveConnectionId)
        {
            StartTrace();
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, @"CUMAPIFunctions::Import Connection: {0};", ActiveConnectionId);
            string sLang = this.Lang;
            // The default language is used only when the collection has no language and no user.
            // With a user whose language is empty, sLang stays empty.
            if (sLang.Length == 0 && m_pUser == null)
                sLang = XmlModel.XML_DEFAULT_LANGUAGE;
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, @"user language: {0};", this.Lang);
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, @"load xml '{0}';", Url);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                XmlDoc.XmlResolver = null;
                XmlDoc.Load(Url);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(XmlDoc.NameTable);
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, @"XmlElement root = XmlDoc.DocumentElement;");
                XmlElement root = XmlDoc.DocumentElement;
                // XPath names without a prefix match only elements in no namespace, so the root's
                // own namespace is bound to the prefix dn for every query below.
                nsmgr.AddNamespace("dn", root.NamespaceURI);
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, @"selectSingleNode " + XmlModel.XML_ROOT + "/" + XmlModel.XML_FUNCTION);
                root.SelectSingleNode("/dn:" + XmlModel.XML_ROOT + "/dn:" + XmlModel.XML_FUNCTION, nsmgr);
                string sSQL="";
                // The transaction starts only after the file has loaded, so a missing or malformed
                // file fails before any SQL runs.
                BeginTransaction();
                //---------------------------------------------------------
                //to manage functions versions
                try
                {
                    // A root without the key attribute makes SelectSingleNode return null. The
                    // Value access below then throws NullReferenceException, which the catch
                    // treats as having no key.
                    XmlNode keyAttribute = root.SelectSingleNode("/dn:" + XmlModel.XML_ROOT + "/@" + XmlModel.XML_KEY, nsmgr);
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "KEY attribute value : {0}", keyAttribute.Value);
                    // For a file named fnc_list.xml in any folder this yields UM_FNC_KEY, so files
                    // whose names share their first three characters share one configuration row.
                    string strKeyName = GenKeyName(Url);
                    //check in the XL_Configuration table
                    if (true != IfKeyPresent(strKeyName))
                    {
                        sSQL = "INSERT INTO ";
                        sSQL += Schema.TBL_XL_CONFIGURATION.Name;
                        sSQL += " (" + Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + "," + Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES + ") ";
                        sSQL += " VALUES ";
                        sSQL += " (N'" + Schema.SQLString(strKeyName) + "',N'" + Schema.SQLString(keyAttribute.Value) + "')";
                    }
                    else
                    {
                        sSQL = "UPDATE ";
                        sSQL += Schema.TBL_XL_CONFIGURATION.Name;
                        sSQL += " SET ";
                        sSQL += Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES + "=N'" + Schema.SQLString(keyAttribute.Value) + "' ";
                        sSQL += " WHERE ";
                        sSQL += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + "=N'" + Schema.SQLString(strKeyName) + "'";
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Executing query for key transaction: '{0}';", sSQL);
                    ExecuteNonQuerySQL(sSQL); //nosec
                }
                catch (Exception ex)
                {
                    // Only the missing-key case is tolerated. Any other failure reaches the outer
                    // catch and rolls the whole import back.
                    if (ex is NullReferenceException)
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "No 'key' value found in 'root' element;");
                    else
                        throw ex;
                }
                //---------------------------------------------------------
                sSQL = "SELECT ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "," +
                    Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + "," +
                    Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION + "," +
                    Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO;
                sSQL += " FROM ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.Name;
                // Every existing function is read once into a table keyed by code. The recursive
                // Import can then choose between UPDATE and INSERT without running a query per
                // node.
                DataTable ResultTable = ExecuteQuerySQL(sSQL, 0, 0); //nosec
                Hashtable FunctionHashTable = new Hashtable();
                UMAPIFunctionDesc FunctionDesc;
                foreach (DataRow resultRow in ResultTable.Rows)
                {
                    FunctionDesc = new UMAPIFunctionDesc();
                    FunctionDesc.m_Code = int.Parse(resultRow[Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE].ToString());
                    // A NULL parent column becomes 0, the value used throughout for no parent.
                    if (resultRow.IsNull(Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION))
                        FunctionDesc.m_Parent = 0;
                    else
                        FunctionDesc.m_Parent = int.Parse(resultRow[Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION].ToString());
                    FunctionDesc.setXmlDescription(resultRow[Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION].ToString());
                    FunctionDesc.m_Info = resultRow[Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO].ToString();
                    // Keyed by the int code, and the recursive Import looks rows up with an int
                    // key too, so both sides must stay int for matches to be found.
                    FunctionHashTable[FunctionDesc.m_Code] = FunctionDesc;
                }
                //--------------------------
                // Treat imports codes for keeping or delete exclusive functions
                List<string> CodeImportList = new List<string>();

                // Fills CodeImportList with every code the recursive Import accepted, without its
                // leading letter, whether the row was updated or inserted.
                Import(root, FunctionHashTable, sLang, ref CodeImportList);

                if (CodeImportList.Count > 0)
                {
                    // Pruning runs only when the file lists code 600. Rows coded 600 to 799 or
                    // 6000 to 6999 that the file does not list are then deleted, rights rows first
                    // and then the functions. With 600, 601 and 650 imported, codes 602 and 6100
                    // would go and 900 would stay.
                    if (CodeImportList.FindIndex((c) => c == "600") != -1)
                    {
                        //Delete "deleted" exclusive functions
                        var importList = string.Join(",", CodeImportList);
                        sSQL=string.Format(@"DELETE FROM {0} WHERE (({1} >= 600 AND {1} < 800) OR ({1} >= 6000 AND {1} < 7000)) AND {1} NOT IN ({2})",
                            Schema.TBL_UMAPI_PROFILES_RIGHTS.Name,
                            Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE,
                            importList);
                        ExecuteNonQuerySQL(sSQL);
                        sSQL = string.Format(@"DELETE FROM {0} WHERE (({1} >= 600 AND {1} < 800) OR ({1} >= 6000 AND {1} < 7000)) AND {1} NOT IN ({2})",
                            Schema.TBL_UMAPI_FUNCTIONS.Name,
                            Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE,
                            importList);
                        ExecuteNonQuerySQL(sSQL);
                    }
                }


                // Runs after all writes and before commit, as Remove also does after its deletes.
                m_pDatabase.RazFunctionMap();
                CommitTransaction();
            }
            catch (Exception e) { RollbackTransaction(); throw e; }
        }

        public string GetErrorDescription()
        { return ""; }

        public bool CheckKeys()
        {
            UMAPICheckKeys umapiKeys = new UMAPICheckKeys("");
            return umapiKeys.CheckKeys();
        }

        public bool CheckKeysEx(string strDSN)
        {
            return false;
        }
        
        public string GetDBKeyStatus()
        {
            return "";
        }

        public void ImportEx(string File, string ActiveConnectionId)
        {
            Import(File, ActiveConnectionId);
        }

        public Object Create()
        {
            try
            {
                return new UMAPIFunction();
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Passes CS as the connection id, which Import only traces.
        /// </summary>
        public void Import(string File)
        {
            Import(File, "CS");
        }

        /// <summary>
        /// Writes the collection's tree to File under a synthetic function coded F0 with the
        /// comment root. Import skips code 0 but still descends into it, and since F0 yields parent
        /// 0, its children come back as top-level functions.
        /// </summary>
        public void Export(string File)
        {
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.XmlResolver = null;
                XmlNode root = XmlDoc.AppendChild(XmlDoc.CreateElement(XmlModel.XML_ROOT));
                ((XmlElement)root).SetAttribute("xmlns", "x-schema:UMAPI-schema.xml");
                XmlElement eFn = XmlDoc.CreateElement(XmlModel.XML_FUNCTION);
                eFn.SetAttribute(XmlModel.XML_CODE, "F0");
                eFn.SetAttribute(XmlModel.XML_COMMENT, "root");
                Export(this, eFn);
                root.AppendChild(eFn);
                //set encoding
                string xmlWithHeader = "<?xml version=\"1.0\" encoding=\"windows-1252\"?>" + XmlDoc.OuterXml;
                // XmlDocument.Save takes the output encoding from the document's declaration, so
                // the XML is reloaded with a declaration naming windows-1252 before it is saved.
                XmlDoc.LoadXml(xmlWithHeader);
                XmlDoc.Save(File);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Needs the delete-function right. Children are removed first, each through its own
        /// recursive Remove call and transaction. Only then does this function's transaction delete
        /// its rights rows and its own row.
        /// </summary>
        public void Remove(Object Index)
        {
            try
            {
                CheckIsAllowedTo(
                    UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteFunction,
                    UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_FUNCTION_NOT_ALLOWED);
                UMAPIFunctionDesc FunctionDesc = (UMAPIFunctionDesc)this.get(Index);
                //remove subfunctions iteratively (recursive)
                try
                {
                    UMAPIFunction f = new UMAPIFunction();
                    f.Initialize(
                        m_pDatabase,
                        m_pUser,
                        FunctionDesc.m_Code,
                        FunctionDesc.m_Parent,
                        FunctionDesc.getXmlDescription(),
                        FunctionDesc.m_Info);
                    UMAPIFunctions fs = new UMAPIFunctions();
                    fs.Open(m_pDatabase, m_pUser, FunctionDesc.m_Code);
                    // Remove deletes database rows but does not take the entry out of fs, so
                    // indexes 0 to count-1 stay valid throughout the loop.
                    int count = fs.Count;
                    for (int i = 0; i < count; i++)
                        fs.Remove(i);
                }
                catch (Exception e) { throw (e); }
                //db
                string sSQL;
                BeginTransaction();
                // Rights rows that refer to the code are deleted before the function row itself.
                sSQL = "DELETE FROM ";
                sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.Name;
                sSQL += " WHERE ";
                sSQL += Schema.TBL_UMAPI_PROFILES_RIGHTS.COL_FUNCTION_CODE + "=" + FunctionDesc.m_Code.ToString();
                ExecuteNonQuerySQL(sSQL);
                sSQL = "DELETE FROM ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.Name;
                sSQL += " WHERE ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "=" + FunctionDesc.m_Code.ToString();
                ExecuteNonQuerySQL(sSQL);
                m_pDatabase.RazFunctionMap();
                CommitTransaction();
            }
            catch (Exception e) { RollbackTransaction(); throw e; }
        }

        /// <summary>
        /// Needs the add-function right and an object implementing IUMAPIFunction. The new row
        /// takes this collection's parent, and f is re-bound to this collection's database and
        /// user. The parent column is left out when the parent is 0, and the display order when it
        /// is 0, so parent 5, code 12 and order 0 insert the values 5, 12, description and info.
        /// </summary>
        public void Add(Object Function)
        {
            try
            {
                CheckInterface(Function, UmapiEnums.ExceptionMessagesEnum.MSG_BAD_OLE_INTERFACE);
                CheckIsAllowedTo(
                    UmapiEnums.UmapiFunctionsEnum.umapiFctAddFunction,
                    UmapiEnums.ExceptionMessagesEnum.MSG_ADD_FUNCTION_NOT_ALLOWED);
                UMAPIFunctionDesc FunctionDesc = new UMAPIFunctionDesc();
                IUMAPIFunction f = (IUMAPIFunction)Function;
                FunctionDesc.m_Code = f.Code;
                FunctionDesc.m_Parent = m_Parent;
                FunctionDesc.m_Info = f.FnctInfo;
                FunctionDesc.m_DisplayOrder = f.DisplayOrder;
                FunctionDesc.setXmlDescription(f.XmlDescription);
                f.Initialize(
                    m_pDatabase,
                    m_pUser,
                    FunctionDesc.m_Code,
                    FunctionDesc.m_Parent,
                    FunctionDesc.getXmlDescription(),
                    FunctionDesc.m_Info);
                //insert into DBase
                string sSQL = "";
                sSQL += "INSERT INTO ";
                sSQL += Schema.TBL_UMAPI_FUNCTIONS.Name;
                sSQL += "("
                    + (m_Parent != 0 ? Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + "," : "")
                    + Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + ","
                    + Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION + ","
                    + Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO
                    + (f.DisplayOrder != 0 ? "," + Schema.TBL_UMAPI_FUNCTIONS.COL_DISPLAY_ORDER + ")" : ")");
                sSQL += " VALUES (";
                if (m_Parent != 0)
                    sSQL += m_Parent.ToString() + ",";
                sSQL += FunctionDesc.m_Code;
                sSQL += ",N'" + Schema.SQLString(FunctionDesc.getXmlDescription()) + "'";
                sSQL += ",N'" + Schema.SQLString(FunctionDesc.m_Info) + "'";
                if (f.DisplayOrder != 0)
                    sSQL += "," + f.DisplayOrder;
                sSQL += ")";

                try
                {
                    // The database object's list and this in-memory list are updated only after
                    // the INSERT succeeds.
                    ExecuteNonQuerySQL(sSQL);
                    m_pDatabase.FunctionAddItem(f);
                    add(FunctionDesc);
                }
                catch (Exception e)
                {
                    //specific exception to know if already exists
                    sSQL = "SELECT ";
                    // On failure the code is counted. If a row with it exists, the error becomes
                    // MSG_FUNCTION_ALREADY_EXISTS; with no row, a count of 0 or a NULL count, the
                    // original exception is rethrown.
                    sSQL += " count ("+Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE+") cnt ";
                    sSQL += " FROM " + Schema.TBL_UMAPI_FUNCTIONS.Name;
                    sSQL += " WHERE ";
                    sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "=" + FunctionDesc.m_Code.ToString();
                    DataTable ResultTable = ExecuteQuerySQL(sSQL, 0, 0); //nosec
                    if (ResultTable.Rows.Count == 0 || "0" == ResultTable.Rows[0]["cnt"].ToString() || ResultTable.Rows[0].IsNull("cnt"))
                        throw e;
                    else
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_FUNCTION_ALREADY_EXISTS);
                }
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Returns a new UMAPIFunction on each read, bound to this collection's database and user.
        /// DisplayOrder is copied after Initialize, which has no parameter for it, and descriptors
        /// loaded by Open carry 0 there because Open does not copy it.
        /// </summary>
        public Object this[Object Index]
        {
            get
            {
                try
                {
                    UMAPIFunctionDesc FunctionDesc = (UMAPIFunctionDesc)this.get(Index);
                    UMAPIFunction f = new UMAPIFunction();
                    f.Initialize(
                        m_pDatabase,
                        m_pUser,
                        FunctionDesc.m_Code,
                        FunctionDesc.m_Parent,
                        FunctionDesc.getXmlDescription(),
                        FunctionDesc.m_Info);
                    f.DisplayOrder = FunctionDesc.m_DisplayOrder;
                    return f;
                }
                catch (Exception e) { throw e; }
            }
        }

        /// <summary>
        /// Clears and reloads the children of Parent from the database object. One UMAPIFunction is
        /// reused as the output of every FunctionGetItem call, with handle carried by reference
        /// from call to call, and its fields are copied into a new descriptor each time.
        /// </summary>
        public void Open(Object Database, Object User, int Parent)
        {
            try
            {
                clear();
                m_Parent = Parent;
                m_pUser = (IUMAPIUser)User;
                m_pDatabase = (IUMAPIDatabase)Database;
                UMAPIFunction f = new UMAPIFunction();
                int handle = 0;
                try
                {
                    // The loop has no other exit. It ends when FunctionGetItem throws
                    // ArgumentException, which the catch below treats as the end of the items, and
                    // any other exception propagates.
                    while (true)
                    {
                        m_pDatabase.FunctionGetItem(ref handle, Parent, f);
                        UMAPIFunctionDesc FunctionDesc = new UMAPIFunctionDesc();
                        FunctionDesc.m_Code = f.Code;
                        FunctionDesc.m_Parent = f.Parent;
                        FunctionDesc.setXmlDescription(f.XmlDescription);
                        FunctionDesc.m_Info = f.FnctInfo;
                        add(FunctionDesc);
                    }
                }
                catch(System.ArgumentException) {}
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Reports the inherited size as a short.
        /// </summary>
        public short Count
        {
            get { return size; }
        }
        /// <summary>
        /// Keys each entry by its code cast to uint, so code 12 becomes 12 and code -1 becomes
        /// 4294967295.
        /// </summary>
        private void add(
            UMAPIFunctionDesc FunctionDesc)
        {
            add(((uint)FunctionDesc.m_Code).ToString(), FunctionDesc);
        }

        /// <summary>
        /// Takes the three characters after the last slash or backslash, upper-cased, and starts at
        /// index 0 when there is neither. A name shorter than three characters makes Substring
        /// throw ArgumentOutOfRangeException, which rolls the import back.
        /// </summary>
        private string GenKeyName(string Url)
        {
            int iPos = Url.LastIndexOfAny(new char[] { '\\', '/' })+1;
            string sDB = Url.Substring(iPos, 3).ToUpper();
            return "UM_" +sDB+ "_KEY";
        }

        /// <summary>
        /// True when at least one configuration row has this application name.
        /// </summary>
        private bool IfKeyPresent(string strKeyName)
        {
            string sSQL = "SELECT ";
            sSQL += Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES;
            sSQL += " FROM ";
            sSQL += Schema.TBL_XL_CONFIGURATION.Name;
            sSQL += " WHERE ";
            sSQL += Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + "=N'" + Schema.SQLString(strKeyName) + "'";
            DataTable ResultTable = ExecuteQuerySQL(sSQL, 0, 0); //nosec
            return ResultTable.Rows.Count > 0;
        }

        /// <summary>
        /// Adds each string element under the function's description element, stored under its lang
        /// attribute. If that fails, for example with no description element or a string without
        /// lang, the flat description attribute is stored under default_lang, and an absent
        /// attribute becomes (undefined). Texts set before the failure remain, and a description
        /// element with no strings sets nothing and triggers no fallback.
        /// </summary>
        private void ImportGetDescription(CLocalizedDescription localizedDescription, XmlElement nodeFunction, string default_lang)
        {
            try
            {
                // This indexer returns the first child element with that local name and namespace,
                // or null.
                XmlElement nodeDescription = nodeFunction[XmlModel.XML_DESCRIPTION, nodeFunction.NamespaceURI];
                XmlNodeList strings = nodeDescription.GetElementsByTagName(XmlModel.XML_STRING, nodeFunction.NamespaceURI);

                foreach (XmlNode s in strings)
                {
                    string lang = s.Attributes[XmlModel.XML_LANG].Value;
                    string txt = s.InnerText;
                    localizedDescription.SetDescription(lang, txt);
                }
            }
            catch
            {
                string sDescription = "";
                try
                {
                    //old import from registry (flat mono lang description)
                    sDescription = nodeFunction.GetAttribute(XmlModel.XML_DESCRIPTION);
                }
                catch (Exception e) { throw e; }
                if (sDescription.Length == 0)
                    sDescription = "(undefined)";
                localizedDescription.SetDescription(default_lang, sDescription);
            }
        }

        /// <summary>
        /// Walks the function elements under nodeParent depth first. Each code loses its first
        /// character, so F12 becomes 12. Codes shorter than two characters and code 0 are not
        /// written, but their children are still visited. The parent is the enclosing function's
        /// code, or 0 directly under the root.
        /// </summary>
        private void Import(
            XmlElement nodeParent, Hashtable aFunctions, string default_lang, ref List<string> p_CodeList)
        {
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(nodeParent.OwnerDocument.NameTable);
            nsmgr.AddNamespace("dn", nodeParent.NamespaceURI);
            // Counts every sibling, skipped ones included, and serves as the display order. For
            // siblings F0, F5 and F7, codes 5 and 7 get orders 1 and 2.
            int iOrder = 0;
            foreach (XmlNode nodeFunction in nodeParent.SelectNodes("dn:" + XmlModel.XML_FUNCTION,nsmgr))
            {
                // A function element without a code attribute throws NullReferenceException, which
                // rolls back the whole import.
                string code = nodeFunction.Attributes[XmlModel.XML_CODE].Value;
                if (code.Length >= 2)
                {
                    code = code.Substring(1);
                    if (code != "0")
                    {
                        p_CodeList.Add(code);
                        string parent;
                        if (nodeParent.Name.Equals(XmlModel.XML_FUNCTION))
                        {
                            parent = nodeParent.Attributes[XmlModel.XML_CODE].Value;
                            parent = parent.Substring(1);
                        }
                        else
                            parent = "0";

                        // A code that is not a number makes int.Parse throw FormatException.
                        // Hashtable returns null for an absent key, which gives a blank descriptor
                        // with code 0 and so leads to the insert branch.
                        UMAPIFunctionDesc functionDesc = (UMAPIFunctionDesc)aFunctions[int.Parse(code)];
                        if (functionDesc == null)
                            functionDesc = new UMAPIFunctionDesc();

                        if (functionDesc.m_Code != 0)
                        {
                            functionDesc.m_Parent = int.Parse(parent);
                            ImportGetDescription(functionDesc.m_Description, (XmlElement)nodeFunction, default_lang);
                            //try to update
                            string sSQL = "UPDATE ";
                            sSQL += Schema.TBL_UMAPI_FUNCTIONS.Name;
                            sSQL += " SET ";
                            // A parent of 0 leaves the stored parent column unchanged here, while
                            // the insert below writes NULL for it.
                            if (functionDesc.m_Parent != 0)
                                sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + "=" + functionDesc.m_Parent.ToString() + ",";
                            sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION + "=N'" + Schema.SQLString(functionDesc.getXmlDescription()) + "',";
                            // Info keeps the value read from the database, and nothing in the file
                            // changes it.
                            sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO + "=N'" + Schema.SQLString(functionDesc.m_Info) + "',";
                            sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_DISPLAY_ORDER + "=" + iOrder.ToString();
                            sSQL += " WHERE ";
                            sSQL += Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "=" + functionDesc.m_Code.ToString();
                            ExecuteNonQuerySQL(sSQL); //nosec
                        }
                        else
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "The function {0} doesn't exist;", code);
                            //insert into DBase
                            functionDesc.m_Code = int.Parse(code);
                            functionDesc.m_Parent = int.Parse(parent);
                            ImportGetDescription(functionDesc.m_Description, (XmlElement)nodeFunction, default_lang);
                            // New rows carry the empty info set by the descriptor constructor.
                            string sSQL = "INSERT INTO ";
                            sSQL += Schema.TBL_UMAPI_FUNCTIONS.Name;
                            sSQL += "(" +
                                Schema.TBL_UMAPI_FUNCTIONS.COL_FUNCTION_CODE + "," +
                                Schema.TBL_UMAPI_FUNCTIONS.COL_PARENT_FUNCTION + "," +
                                Schema.TBL_UMAPI_FUNCTIONS.COL_DESCRIPTION + "," +
                                Schema.TBL_UMAPI_FUNCTIONS.COL_MOREINFO + "," +
                                Schema.TBL_UMAPI_FUNCTIONS.COL_DISPLAY_ORDER + ")";


                            sSQL += " VALUES ";
                            sSQL += "(" + functionDesc.m_Code.ToString()
                                + "," + (functionDesc.m_Parent == 0 ? "NULL" : functionDesc.m_Parent.ToString())
                                + ",N'" + Schema.SQLString(functionDesc.getXmlDescription()) + "'"
                                + ",N'" + Schema.SQLString(functionDesc.m_Info) + "'" 
                                + ",N'" + iOrder.ToString() + "')";
                            ExecuteNonQuerySQL(sSQL); //nosec
                        }
                    }
                }
                // The counter advances before descending, and each recursive call starts its own
                // counter at 0, so a display order is a position among siblings only.
                iOrder++;
                Import((XmlElement)nodeFunction, aFunctions, default_lang, ref p_CodeList);
            }
        }

        /// <summary>
        /// Appends one element per member of Functions, coded F plus the code, with the
        /// current-language text as its comment and a description element holding one string
        /// element per stored language. It then recurses through f.Functions, which reopens each
        /// child list from the database.
        /// </summary>
        private void Export(IUMAPIFunctions Functions, XmlElement nodeParent)
        {
            //export direct sons
            int count = Functions.Count;
            for (int i = 0; i < count; i++)
            {
                IUMAPIFunction f = (IUMAPIFunction)Functions[i];
                XmlDocument XmlDoc = nodeParent.OwnerDocument;
                XmlElement eFn = XmlDoc.CreateElement(XmlModel.XML_FUNCTION);
                string sCode = "F" + f.Code;
                eFn.SetAttribute(XmlModel.XML_CODE, sCode);
                eFn.SetAttribute(XmlModel.XML_COMMENT, f.Description);
                XmlElement eDescription = XmlDoc.CreateElement(XmlModel.XML_DESCRIPTION);
                CLocalizedDescription lcString = new CLocalizedDescription();
                lcString.setXML(f.XmlDescription);
                // GetStrings throws when a stored description is not XML, which aborts the export.
                foreach (CLocalizedString oString in lcString.GetStrings())
                {
                    XmlElement eTxt = XmlDoc.CreateElement(XmlModel.XML_STRING);
                    eTxt.SetAttribute(XmlModel.XML_LANG, oString.m_lang);
                    eTxt.InnerText = oString.m_str;
                    eDescription.AppendChild(eTxt);
                }
                eFn.AppendChild(eDescription);
                IUMAPIFunctions child = (IUMAPIFunctions)f.Functions;
                Export(child, eFn);
                nodeParent.AppendChild(eFn);
            }
        }
    }

    /// <summary>
    /// A language code and its text, both empty by default.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class CLocalizedString
    {
        public string m_lang;
        public string m_str;

        public CLocalizedString()
        {
            m_lang = "";
            m_str = "";
        }
    }

    /// <summary>
    /// Keeps a function's texts as one XML string: a cs root with one s element per language, whose
    /// l attribute holds the language and whose text is the description.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class CLocalizedDescription
    {
        private string m_description;
        /// <summary>
        /// Set to XmlModel.XML_DEFAULT_LANGUAGE by both constructors, and GetDescription tries it
        /// last.
        /// </summary>
        readonly private string m_default_language = "";

        public CLocalizedDescription()
        {
            m_default_language = XmlModel.XML_DEFAULT_LANGUAGE;
            m_description = "";
        }

        public CLocalizedDescription(CLocalizedDescription o)
        {
            m_default_language = XmlModel.XML_DEFAULT_LANGUAGE;

            m_description = o.ToString();
        }
        /// <summary>
        /// Parses the current string, replaces the entry for lang or appends one, and serializes
        /// the result back. An empty string, or one that is not XML with a cs root, is replaced by
        /// an empty cs root, and its old content is dropped. Starting empty, setting en to Save and
        /// then fr to Enregistrer leaves a cs root with two s elements.
        /// </summary>
        public void SetDescription(string lang, string description)
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            XmlElement root;
            lang.ToLower();
            if (m_description.Length == 0)
            {
                root = XmlDoc.CreateElement("cs");
                XmlDoc.AppendChild(root);
            }
            else
            {
                try
                {
                    XmlDoc.LoadXml(m_description);
                    root = XmlDoc.DocumentElement;
                    if (root == null || "cs" != root.Name)
                        throw new Exception();
                }
                catch
                {
                    // Clears a document that loaded with another root, since a document may hold
                    // only one root element.
                    if (XmlDoc.DocumentElement != null)
                        XmlDoc.RemoveAll();
                    root = XmlDoc.CreateElement("cs");
                    XmlDoc.AppendChild(root);
                }
                
            }
            // Any exception while finding or adding the entry is ignored, and the document as it
            // stands is still written back.
            try
            {
                string query = "s[@l='";
                query += lang;
                query += "']";
                XmlNode s = root.SelectSingleNode(query);
                if (s != null)
                    s.InnerText = description;
                else
                {
                    s = XmlDoc.CreateElement("s");
                    root.AppendChild(s);
                    XmlAttribute attlang = XmlDoc.CreateAttribute("l");
                    attlang.Value = lang;
                    s.Attributes.Append(attlang);
                    s.InnerText = description;
                }
            }
            catch { }
            m_description = XmlDoc.InnerXml;
        }
        
        /// <summary>
        /// Tries lang, then a mapped language, then the default language, and returns the first
        /// text that is not blank. Codes 0C, 09, 0A, 07, 10 and 16 map to fr, en, es, de, it and
        /// pt, and any other lang tries en, so 0C with only an fr entry returns the fr text. A
        /// string that is not XML is returned as it stands.
        /// </summary>
        public string GetDescription(string lang)
        {
            string result = "";
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.XmlResolver = null;
                XmlDoc.LoadXml(m_description);
                XmlElement root = XmlDoc.DocumentElement;
                result = GetString(root, lang);
                if (string.IsNullOrWhiteSpace(result))
                {
                    string sn = "en"; //default
                    switch (lang)
                    {
                        //for copy substituion
                        case "0C": sn = "fr"; break;
                        case "09": sn = "en"; break;
                        case "0A": sn = "es"; break;
                        case "07": sn = "de"; break;
                        case "10": sn = "it"; break;
                        case "16": sn = "pt"; break;
                    }
                    result = GetString(root, sn);
                    if (string.IsNullOrWhiteSpace(result))
                        result = GetString(root, m_default_language);
                }
            }
            catch
            {
                result = m_description; //Backward compatibility
            }
            return result;
        }

        public void setXML(string description)
        {
            m_description = description;
        }

        /// <summary>
        /// Lists every direct s child of the root in document order. It throws if the string is not
        /// XML or if an s element has no l attribute.
        /// </summary>
        public List<CLocalizedString> GetStrings()
        {
            List<CLocalizedString> strings = new List<CLocalizedString>();
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            XmlDoc.LoadXml(m_description);
            foreach (XmlNode s in XmlDoc.DocumentElement.SelectNodes("s"))
                strings.Add(new CLocalizedString() { m_lang = s.Attributes["l"].Value, m_str = s.InnerText });
            return strings;
        }

        /// <summary>
        /// The //s query searches the whole document, not only the root's direct children. The
        /// first match wins, and no match gives an empty string.
        /// </summary>
        private string GetString(XmlElement root, string lang)
        {
            string l = lang;
            l.ToLower();
            string query = "//s[@l='";
            query += l;
            query +="']";
            XmlNode s = root.SelectSingleNode(query);
            if (s != null)
                return s.InnerText;
            return "";
        }

        /// <summary>
        /// Returns the raw XML string, which getXmlDescription and the copy constructor rely on.
        /// </summary>
        public override string ToString()
        {
            return m_description;
        }
    }
}
